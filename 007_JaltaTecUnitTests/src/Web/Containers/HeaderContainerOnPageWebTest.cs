/*
 * NUnit browser tests that open layout test pages through Selenium and check the rendered pixel
 * sizes and collapse state of header containers holding stacks, a canvas, a grid, tabs and other
 * header containers. Each test passes a lambda to a WebTestRunner method, which hands it a driver;
 * the lambda builds a wait bound to that driver, opens a page, finds elements by data-component-id
 * selectors or bare ids, and compares Size values, mostly within a small pixel tolerance. The
 * fixture keeps no mutable state; the tests share only the constant selectors and ids, and the
 * grid checks funnel through AssertRowHeight and AssertCellSize.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using System.Drawing;

namespace JaltaTec.UnitTests.Web.Containers
{
	/// <summary>
	/// Tagged with the framework's own category attribute as well as NUnit's TestFixture, so the
	/// tests can be grouped under the layout categories.
	/// </summary>
	[FrameworkUnitTestCategory("Page Controls", "Page Layouts")]
	[TestFixture]
	public class HeaderContainerOnPageWebTest
	{
		#region [Constants]

		/// <summary>
		/// Seconds given to every WebDriverWait built in this fixture; each test builds its own
		/// wait from the driver it is handed.
		/// </summary>
		private const int standardTestTimeout = 60;

		/// <summary>
		/// All four page-name constants hold the same string, so every test that goes through
		/// GoToPage opens the same page and only the selectors differ.
		/// </summary>
		private const string headerContainerOnHeaderContainerWebTestPage = "HeaderContainerWebTest";
		private const string headerContainerOnVerticalStackWebTestPage = "HeaderContainerWebTest";
		private const string headerContainerOnHorzontalStackWebTestPage = "HeaderContainerWebTest";
		private const string headerContainerOnCanvasPage = "HeaderContainerWebTest";

		/// <summary>
		/// Values in square brackets are attribute selectors for GetElementByCssSelector. Bare ids
		/// further down, such as the button ids, are passed to GetElementById instead and would not
		/// match as selectors.
		/// </summary>
		private const string headerContainerOnPage = "[data-component-id=f9366090-8f31-4686-95bd-512a4df3a7a7]";
		private const string headerContainerWithHorizontalStackOnPage = "[data-component-id=4e0b18e7-8a66-4711-bc55-5172ceb53916]";
		private const string headerContainerWithCanvasOnPage = "[data-component-id=896d151a-629b-410b-bc54-d183801bba37]";
		private const string headerContainerWithHeaderContainerOnPage = "[data-component-id=03b409b4-af6b-4686-88e2-9a283bcb6de4]";
		private const string headerContainerBlockTestOnPage = "[data-component-id=77000b76-d89d-4ca8-98b0-ff87083a63fb]";

		private const string verticalStackOnPage = "[data-component-id=b0b7d79b-6bf6-458a-a97e-a11dcd919030]";
		private const string buttonControlOnPage = "b839ef27-1cfc-48ad-90e3-9ca652d8be7e";
		private const string button2ControlOnPage = "e850b42f-6fff-48e5-a6bd-af41065653f1";
		private const string button3ControlOnPage = "ce1196e1-53b8-483d-bd85-0ced6440252f";
		private const string headerContainerWithVartInHzStackWithFitOnPage = "[data-component-id=61f36d52-42bb-4285-8004-5c783a4cdfbb]";
		private const string verticalStackWithFitChildrenOnPage = "[data-component-id=f9a6262b-b350-4424-a388-414b39144469]";
		private const string verticalStackWithExpandModeOnPage = "[data-component-id=40048018-ce75-4e39-8cd4-fe6086b3f610]";
		private const string userTimeZoneIdOnPage = "0b14a862-9ddd-4cc3-a384-8fbd6a183353";

		private const string horzontalStackOnPage = "[data-component-id=5d0103f0-2df7-4e72-a226-81bbd908d7fa]";
		private const string gridNestedInHzStackOnPage = "[data-component-id=5c62cbcb-4d71-48da-a047-1163d046325d]";
		/// <summary>
		/// The *= operator matches any element whose data-component-id contains this id as a
		/// substring, not only an exact match.
		/// </summary>
		private const string tabContainerOnPage = "[data-component-id*='2cc37c3a-a3ee-48d3-bcb6-a9e6d22a6db4']";
		/// <summary>
		/// Uses :contains, a jQuery-style pseudo-class that standard CSS lacks. It is searched only
		/// inside the first tab's panel, so a label with the same text elsewhere cannot satisfy the
		/// check.
		/// </summary>
		private const string labelOfFirstTab = "[data-component-id='ebd68f36-992e-4014-8ed8-0abe3b21a73f'] .silver-text-block:contains('LabelInsideTabContainer')";
		/// <summary>
		/// A plain class selector; it is searched only inside the second tab's panel, which
		/// confines a page-wide class to that panel.
		/// </summary>
		private const string btnOfSecondTab = ".folder-action-botton-type-button";

		private const string canvasOnPage = "[data-component-id=015858dc-b0cb-4116-90bd-27d76e9d7909]";
		private const string imageControllWithPngOnPage = "340255d5-efaa-4c55-9f72-b6ba815d7fe9";
		private const string buttonControlOnCanvasPage = "9484530b-2dea-422d-bf77-ee2ad4306a55";
		private const string horizontalLineOnPage = "0bdf22d4-76d1-4ecd-869e-d161413819ef";

		private const string headerContainerInHeaderContainer = "[data-component-id=dadb5065-6481-4205-a69f-a148e97c4210]";

		private const string headerPanelSelector = ".dp-header-panel__header";

		#endregion

		#region [Methods]

		#region [SetUp]

		/// <summary>
		/// NUnit runs this once before any test in the fixture.
		/// </summary>
		[OneTimeSetUp]
		public void Init()
        {
			// Check to see if Selenium is Configured and Disable tests if not
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		#endregion

		[Test]
		public void CheckForSize()
		{
			// Login is done by the runner before the lambda runs; the later collapse tests use
			// RunTest instead.
			WebTestRunner.LoginUserAndRunTest((driver) =>
			{
				// A new wait per test ties the 60-second timeout to the driver the runner supplies
				// for this run.
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(standardTestTimeout));

				this.GoToPage(waitableDriver, driver, headerContainerOnHeaderContainerWebTestPage);

				// The element is only looked up after GoToPage, because the HomePage constructor
				// inside it is what the test relies on to bring the page up.
				IWebElement headerContainerBlockOnPage = waitableDriver.GetElementByCssSelector(headerContainerOnPage, false);

				FrameworkUnitTestAssertion.AssertNotNull(headerContainerBlockOnPage, "Unable to find header container for size check on page");

				ExceptionHolder exceptions = new ExceptionHolder();

				// An exact match is required here with no tolerance, unlike the child-size tests
				// below; a container rendered 501 px wide fails.
				Size expected = new Size(500, 200);

				int actualWidth = headerContainerBlockOnPage.Size.Width;
				int actualHeight = headerContainerBlockOnPage.Size.Height;

				// Height is checked before width, so when both are wrong only the height message
				// is seen.
				FrameworkUnitTestAssertion.Assert(expected.Height == actualHeight, $"Height of header container does not match with expected height. Expecred Height : {expected.Height}, Actual Height : {actualHeight}");

				FrameworkUnitTestAssertion.Assert(expected.Width == actualWidth, $"Width of header container does not match with expected width. Expecred Width : {expected.Width}, Actual Width : {actualWidth}");
			});
		}

		[Test]
		public void VerticalStackInsideHeaderContainer()
		{
			WebTestRunner.LoginUserAndRunTest((driver) =>
			{
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(standardTestTimeout));

				this.GoToPage(waitableDriver, driver, headerContainerOnVerticalStackWebTestPage);

				IWebElement headerContainerBlockOnPage = waitableDriver.GetElementByCssSelector(headerContainerOnPage, false);

				FrameworkUnitTestAssertion.AssertNotNull(headerContainerBlockOnPage, "Unable to find header container containing vertical stack on page");

				IWebElement verticleStackBlockOnPage = waitableDriver.GetElementByCssSelector(verticalStackOnPage, false);

				FrameworkUnitTestAssertion.AssertNotNull(verticleStackBlockOnPage, "Unable to find vertical stack inside header container");

				// The header panel is searched inside this container, so another header
				// container's panel on the same page is not measured.
				int headerPanelHeight = waitableDriver.GetElementByCssSelector(headerContainerBlockOnPage, headerPanelSelector, false).Size.Height;
				// The child is expected to fill the container minus its header strip. For example,
				// a 400 px container with a 27 px panel leaves 373 px for the stack.
				var headerContainerBlockExpectedHeight = headerContainerBlockOnPage.Size.Height - headerPanelHeight;
				int verticalStackHeight = verticleStackBlockOnPage.Size.Height;
				// Rendered sizes are allowed to differ by up to 2 px; with 373 expected, 371 to
				// 375 pass and 370 fails.
				bool headerContainerHeightIsCorrect = Math.Abs(verticalStackHeight - headerContainerBlockExpectedHeight) <= 2;

				FrameworkUnitTestAssertion.Assert(headerContainerHeightIsCorrect, $"Vertical stack is not correctly rendered inside header container. VerticalStackHeght : {verticalStackHeight}, HeaderContainerBlockHeight : {headerContainerBlockExpectedHeight}");
				FrameworkUnitTestAssertion.Assert(Math.Abs(verticleStackBlockOnPage.Size.Width - headerContainerBlockOnPage.Size.Width) <= 2, $"Vertical stack is not correctly rendered inside header container. VerticalStackWidth : {verticleStackBlockOnPage.Size.Width}, HeaderContainerWidth : {headerContainerBlockOnPage.Size.Width}");

				IWebElement button1 = waitableDriver.GetElementById(buttonControlOnPage, false);
				int button1Height = button1.Size.Height;

				IWebElement button2 = waitableDriver.GetElementById(button2ControlOnPage, false);
				int button2Height = button2.Size.Height;

				IWebElement button3 = waitableDriver.GetElementById(button3ControlOnPage, false);
				int button3Height = button3.Size.Height;

				// The stack may not be taller than its three buttons stacked together. For
				// example, buttons of 30, 30 and 30 allow at most 90 px.
				bool verticalStackHeightIsCorrect = verticalStackHeight <= (button1Height + button2Height + button3Height);

				FrameworkUnitTestAssertion.Assert(verticalStackHeightIsCorrect, $"Controls inside header container are not correctly rendered");


				#region [Test Vertical Stack with FitChildren.]
				IWebElement headerContainerFitWebContainer = waitableDriver.GetElementByCssSelector(headerContainerWithVartInHzStackWithFitOnPage, false);

				FrameworkUnitTestAssertion.AssertNotNull(headerContainerFitWebContainer, "Unable to find header container containing vertical stack With Fit to children on page");

				IWebElement verticleStackFitWebContainer = waitableDriver.GetElementByCssSelector(verticalStackWithFitChildrenOnPage, false);

				FrameworkUnitTestAssertion.AssertNotNull(verticleStackFitWebContainer, "Unable to find vertical stack with fit children mode inside header container");

				IWebElement verticalStackWithExpandMode = waitableDriver.GetElementByCssSelector(verticalStackWithExpandModeOnPage, false);

				FrameworkUnitTestAssertion.AssertNotNull(verticalStackWithExpandMode, "Unable to find vertical stack with expand mode.");

				IWebElement userTimeZoneOnPage = waitableDriver.GetElementById(userTimeZoneIdOnPage, false);

				FrameworkUnitTestAssertion.AssertNotNull(userTimeZoneOnPage, "Unable to find User TimeZone inside vertical stack with expand mode.");

				// This fixed amount is subtracted from the expand-mode stack's height before both
				// comparisons below.
				var gridFitHeight = 10;

				// With an expand-mode stack 310 px tall, the value used below becomes 300.
				var verticalStackWithExpandHeight = verticalStackWithExpandMode.Size.Height - gridFitHeight;
				var userTimeZoneOnPageHeight = userTimeZoneOnPage.Size.Height;

				// The fit-children stack must be at least as tall as the reduced expand height;
				// continuing the example, 300 or more passes.
				bool hasScrollBar = (verticleStackFitWebContainer.Size.Height >= verticalStackWithExpandHeight);
				FrameworkUnitTestAssertion.Assert(hasScrollBar, "There must no scrollBar present if ChildrenSizeMode is FitChildren.");

				// An exact equality: the time-zone control must be exactly the reduced height, 300
				// px in the example, with no pixel tolerance.
				bool verticalStackIsCorrect = verticalStackWithExpandHeight == userTimeZoneOnPageHeight;
				FrameworkUnitTestAssertion.Assert(verticalStackIsCorrect, "Controls in Vartical Stack with ExpandChildrenThenScroll should be expanded and fill the entire space of VerticalStack.");
				#endregion
			});
		}

		[Test]
		public void NestedElementInsideHeaderContainer()
		{
			WebTestRunner.LoginUserAndRunTest((driver) =>
			{
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(standardTestTimeout));

				this.GoToPage(waitableDriver, driver, headerContainerOnHorzontalStackWebTestPage);

				IWebElement headerContainerBlockOnPage = waitableDriver.GetElementByCssSelector(headerContainerWithHorizontalStackOnPage, false);

				FrameworkUnitTestAssertion.AssertNotNull(headerContainerBlockOnPage, "Unable to find header container containing vertical stack on page");

				IWebElement horzontalStackBlockOnPage = waitableDriver.GetElementByCssSelector(horzontalStackOnPage, false);

				FrameworkUnitTestAssertion.AssertNotNull(horzontalStackBlockOnPage, "Unable to find horizontal stack inside header container");

				// The same panel-subtraction rule as the vertical-stack test, applied to the
				// horizontal stack with the same 2 px tolerance.
				int headerPanelHeight = waitableDriver.GetElementByCssSelector(headerContainerBlockOnPage, headerPanelSelector, false).Size.Height;
				var headerContainerBlockExpectedHeight = headerContainerBlockOnPage.Size.Height - headerPanelHeight;
				int horzontalStackHeight = horzontalStackBlockOnPage.Size.Height;
				bool headerContainerHeightIsCorrect = Math.Abs(horzontalStackHeight - headerContainerBlockExpectedHeight) <= 2;
				FrameworkUnitTestAssertion.Assert(headerContainerHeightIsCorrect, $"Horizontal stack is not correctly rendered inside header container. HorizontalStackHeght : {horzontalStackHeight}, HeaderContainerBlockHeight : {headerContainerBlockExpectedHeight}");

				int horzontalStackWidth = horzontalStackBlockOnPage.Size.Width;
				bool headerContainerWidthIsCorrect= Math.Abs(horzontalStackWidth - headerContainerBlockOnPage.Size.Width) <= 2;
				FrameworkUnitTestAssertion.Assert(headerContainerWidthIsCorrect, $"Horizontal stack is not correctly rendered inside header container. HorizontalStackWidth : {horzontalStackWidth}, HeaderContainerWidth : {headerContainerBlockOnPage.Size.Width}");

				IWebElement gridOnPage = waitableDriver.GetElementByCssSelector(gridNestedInHzStackOnPage, false);

				FrameworkUnitTestAssertion.AssertNotNull(gridOnPage, "Unable to find grid inside horizontal stack");

				IWebElement tabContainer = waitableDriver.GetElementByCssSelector(tabContainerOnPage, false);

				FrameworkUnitTestAssertion.AssertNotNull(tabContainer, "Unable to find tab container inside horizontal stack");

				// The stack must be no wider than its grid and tab container side by side; for
				// example, 300 px plus 200 px allow at most 500 px.
				bool controlsRenderedCorrectly = horzontalStackWidth <= gridOnPage.Size.Width + tabContainer.Size.Width;
				
				FrameworkUnitTestAssertion.Assert(controlsRenderedCorrectly, "Controls are not correctly rendered inside horizontal stack");

				ExceptionHolder exceptions = new ExceptionHolder();
				// Both values come from the grid's table element. They are the totals from which
				// the fixed rows and columns are subtracted to get the relative row and column.
				int gridFirstRowHeight = waitableDriver.GetElementByCssSelector(gridOnPage, "table", false).Size.Height;
				int gridColumnWidth = waitableDriver.GetElementByCssSelector(gridOnPage, "table", false).Size.Width;

				//Grid definition with 2 fixed rows (60 and 60) and 1 Relative row:
				int gridFirstRowFixedHeight = 60;
				int gridThirdRowFixedHeight = 60;
				// The relative row gets what the two 60 px rows leave; a 300 px table gives 300 -
				// 60 - 60 = 180.
				int gridSecondRowHeight = gridFirstRowHeight - gridFirstRowFixedHeight - gridThirdRowFixedHeight;

				//Grid definition with 2 fixed columns (40 and 150) and 1 Relative column:
				int gridFirstColumnFixedWidth = 40;
				int gridThirdColumnFixedWidth = 150;

				// Likewise for columns: a 500 px table gives 500 - 40 - 150 = 310 for the middle
				// column.
				int gridSecondColumnWidth = gridColumnWidth - gridFirstColumnFixedWidth - gridThirdColumnFixedWidth;

				///Grid Control Rows
				IWebElement firstRow = AssertRowHeight(waitableDriver, gridOnPage, 0, gridFirstRowFixedHeight, exceptions);
				// Each cell is checked against its column width and its row's height, so the three
				// rows below form a 3 by 3 matrix; the first two arguments are column, then row.
				AssertCellSize(waitableDriver, firstRow, 0, 0, new Size(gridFirstColumnFixedWidth, gridFirstRowFixedHeight), exceptions);
				AssertCellSize(waitableDriver, firstRow, 1, 0, new Size(gridSecondColumnWidth, gridFirstRowFixedHeight), exceptions);
				AssertCellSize(waitableDriver, firstRow, 2, 0, new Size(gridThirdColumnFixedWidth, gridFirstRowFixedHeight), exceptions);

				// The row element returned by AssertRowHeight is what the cell lookups search in,
				// so each row must be fetched before its cells.
				IWebElement secondRow = AssertRowHeight(waitableDriver, gridOnPage, 1, gridSecondRowHeight, exceptions);
				AssertCellSize(waitableDriver, secondRow, 0, 1, new Size(gridFirstColumnFixedWidth, gridSecondRowHeight), exceptions);
				AssertCellSize(waitableDriver, secondRow, 1, 1, new Size(gridSecondColumnWidth, gridSecondRowHeight), exceptions);
				AssertCellSize(waitableDriver, secondRow, 2, 1, new Size(gridThirdColumnFixedWidth, gridSecondRowHeight), exceptions);

				IWebElement thirdRow = AssertRowHeight(waitableDriver, gridOnPage, 2, gridThirdRowFixedHeight, exceptions);
				AssertCellSize(waitableDriver, thirdRow, 0, 2, new Size(gridFirstColumnFixedWidth, gridThirdRowFixedHeight), exceptions);
				AssertCellSize(waitableDriver, thirdRow, 1, 2, new Size(gridSecondColumnWidth, gridThirdRowFixedHeight), exceptions); 
				AssertCellSize(waitableDriver, thirdRow, 2, 2, new Size(gridThirdColumnFixedWidth, gridThirdRowFixedHeight), exceptions);
				// Called once after all three rows and nine cells have been passed through the
				// holder's Execute, before any tab is clicked.
				exceptions.Assert();

				///Tab Container Controls
				IWebElement firstTab = waitableDriver.GetElementByCssSelector(tabContainer, "a:eq(0)", false);
				FrameworkUnitTestAssertion.AssertNotNull(firstTab, "Unable to find first Tab on Tab Container inside horizontal stack.");
				// The click must come before reading the panel's display value, since the panel
				// checked is expected to show as block after its tab is selected.
				firstTab.Click();

				IWebElement firstTabBlockOnPage = waitableDriver.GetElementByCssSelector(tabContainer, ".ui-tabs-panel:eq(0)", false);
                // GetCssValue returns the computed style as a string; only the exact text "block"
                // passes.
                var firstTabdisplayType = firstTabBlockOnPage.GetCssValue("display");
				FrameworkUnitTestAssertion.Assert(firstTabdisplayType == "block", "Unable to find block of first tab on Tab Container");
				IWebElement labelOfFirstTabOnPage = waitableDriver.GetElementByCssSelector(firstTabBlockOnPage, labelOfFirstTab, false);
				FrameworkUnitTestAssertion.AssertNotNull(labelOfFirstTabOnPage, "Label control is not present in block of the first tab of Tab container. First Tab is not working properly");

				IWebElement secondTab = waitableDriver.GetElementByCssSelector(tabContainer, "a:eq(1)", false);
				FrameworkUnitTestAssertion.AssertNotNull(secondTab, "Unable to find second Tab on Tab Container inside horizontal stack.");
				secondTab.Click();

				// Checked after clicking the second tab, so this confirms the click switched the
				// visible panel to index 1.
				IWebElement secondTabBlockOnPage = waitableDriver.GetElementByCssSelector(tabContainer, ".ui-tabs-panel:eq(1)", false);
                var secondTabdisplayType = secondTabBlockOnPage.GetCssValue("display");
				FrameworkUnitTestAssertion.Assert(secondTabdisplayType== "block", "Unable to find block of second tab on Tab Container");
				// The button is searched only inside the second panel, so a matching button in the
				// first panel would not count.
				IWebElement buttonOfSecondTabOnPage = waitableDriver.GetElementByCssSelector(secondTabBlockOnPage,  btnOfSecondTab, false);
				FrameworkUnitTestAssertion.AssertNotNull(buttonOfSecondTabOnPage, "Button control is not present in block of the second tab of Tab container. Second Tab is not working properly");
			});
		}

		[Test]
		public void CanvasInsideHeaderContainer()
		{
			WebTestRunner.LoginUserAndRunTest((driver) =>
			{
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(standardTestTimeout));

				this.GoToPage(waitableDriver, driver, headerContainerOnCanvasPage);

				IWebElement headerContainerBlockOnPage = waitableDriver.GetElementByCssSelector(headerContainerWithCanvasOnPage, false);

				FrameworkUnitTestAssertion.AssertNotNull(headerContainerBlockOnPage, "Unable to find header container containing canvas on page.");

				IWebElement canvasInsideHeaderContainer = waitableDriver.GetElementByCssSelector(canvasOnPage, false);

				FrameworkUnitTestAssertion.AssertNotNull(canvasInsideHeaderContainer, "Unable to find canvas inside header container.");

				// The canvas uses the same panel-subtraction rule and 2 px tolerance as the stack
				// tests.
				int headerPanelHeight = waitableDriver.GetElementByCssSelector(headerContainerBlockOnPage, headerPanelSelector, false).Size.Height; 
				var headerContainerBlockExpectedHeight = headerContainerBlockOnPage.Size.Height- headerPanelHeight;
				int canvasHeight = canvasInsideHeaderContainer.Size.Height;
				bool headerContainerHeightIsCorrect = Math.Abs(canvasHeight - headerContainerBlockExpectedHeight) <= 2;
				FrameworkUnitTestAssertion.Assert(headerContainerHeightIsCorrect, $"Canvas is not correctly rendered inside header container. CanvasHeight : {canvasHeight}, HeaderContainerBlockHeight : {headerContainerBlockExpectedHeight}");


				var headerContainerBlockExcpetedWidth = headerContainerBlockOnPage.Size.Width;
				int canvasWidth = canvasInsideHeaderContainer.Size.Width;
				var headerContainerWidthIsCorrect = Math.Abs(canvasWidth - headerContainerBlockExcpetedWidth) <= 2;
				FrameworkUnitTestAssertion.Assert(headerContainerWidthIsCorrect, $"Canvas is not correctly rendered inside header container. CanvasWidth : {canvasWidth}, HeaderContainerBlockWidth : {headerContainerBlockExcpetedWidth}");
				

				// The image must be wider than the canvas. The content is meant to overflow, which
				// is the condition the message ties to a horizontal scrollbar.
				IWebElement elementOnCanvas = waitableDriver.GetElementById(imageControllWithPngOnPage, false);
				int imageControllWithPngWidth = elementOnCanvas.Size.Width;
				FrameworkUnitTestAssertion.Assert((imageControllWithPngWidth > canvasWidth), $"No horizontal scrollbar found inside canvas. Canvas width is '{canvasWidth}' and total width of elements inside canvas is '{imageControllWithPngWidth}'.");


				int buttonControllerHeight = waitableDriver.GetElementById(buttonControlOnCanvasPage, false).Size.Height;
				int imageControllerHeight = waitableDriver.GetElementById(imageControllWithPngOnPage, false).Size.Height;
				int horizontalLineOnPageHeight = waitableDriver.GetElementById(horizontalLineOnPage, false).Size.Height;
				int elementsOnCanvasHeight = buttonControllerHeight + imageControllerHeight + horizontalLineOnPageHeight;
				// A strict greater-than: the three elements' heights added together must exceed
				// the canvas height. For example, 100 + 150 + 2 = 252 passes against a 250 px
				// canvas.
				FrameworkUnitTestAssertion.Assert((elementsOnCanvasHeight > canvasHeight), $"No vertical scrollbar found inside canvas. Canvas height is '{canvasHeight}' and total height of elements inside canvas is '{elementsOnCanvasHeight}'.");
			});
		}

		[Test]
		public void HeaderContainerInsideHeaderContainer()
		{
			WebTestRunner.LoginUserAndRunTest((driver) =>
			{
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(standardTestTimeout));

				this.GoToPage(waitableDriver, driver, headerContainerOnHeaderContainerWebTestPage);

				IWebElement headerContainerBlockOnPage = waitableDriver.GetElementByCssSelector(headerContainerWithHeaderContainerOnPage, false);

				FrameworkUnitTestAssertion.AssertNotNull(headerContainerBlockOnPage, "Unable to find header container containing header container on page.");

				// The nested container is found by its own selector rather than inside the outer
				// one.
				IWebElement headerContainerInsideHeaderContainer = waitableDriver.GetElementByCssSelector(headerContainerInHeaderContainer, false);

				FrameworkUnitTestAssertion.AssertNotNull(headerContainerBlockOnPage, "Unable to find header container containing header container on page.");

				//Test Header Container Height
				int headerPanelHeight = waitableDriver.GetElementByCssSelector(headerContainerBlockOnPage, headerPanelSelector, false).Size.Height;
				// The inner container is expected to fill the outer one minus its header panel,
				// within 2 px.
				var headerContainerInsideHeaderContainerExpectedHeight = headerContainerBlockOnPage.Size.Height- headerPanelHeight;
				int height = headerContainerInsideHeaderContainer.Size.Height;
				FrameworkUnitTestAssertion.Assert((Math.Abs(headerContainerInsideHeaderContainerExpectedHeight - height) <= 2)
					, "Header container is not correctly rendered inside header container. HeaderContainerInsideHeaderContainerHeight : {0}, HeaderContianerBlockHeight : {1}", height, headerContainerInsideHeaderContainerExpectedHeight);

				//Test Header Container Width
				int widthOfHeaderContainerInHeaderContainer = headerContainerBlockOnPage.Size.Width;
				int widthOfHeaderContainerOnPage = headerContainerInsideHeaderContainer.Size.Width;
				FrameworkUnitTestAssertion.Assert((Math.Abs(widthOfHeaderContainerInHeaderContainer - widthOfHeaderContainerOnPage) <= 2)
					, "Header container is not correctly rendered inside header container. headerContainerInsideHeaderContainerWidth : {0}, headerContianerOnPageWidth : {1}", widthOfHeaderContainerOnPage, widthOfHeaderContainerInHeaderContainer);
			});
		}

		[Test]
		public void CheckHeaderContainerWidthToRootContainerWidth()
		{
			WebTestRunner.LoginUserAndRunTest((driver) =>
			{
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(standardTestTimeout));

				// Navigation here is done directly with a different page id from GoToPage, so this
				// test opens a different page from the others.
				HomePage homePage = new HomePage(driver, "efed01ea-b460-11e5-892c-902b34cd2d01", "Header Container Page");

				IWebElement headerContainerBlockOnPage = waitableDriver.GetElementByCssSelector(headerContainerBlockTestOnPage, false);

				FrameworkUnitTestAssertion.AssertNotNull(headerContainerBlockOnPage, "Unable to find header container on page.");
				// The header container's width must be equal to the width of the root
				// component.
				var headerContainerWidth = headerContainerBlockOnPage.Size.Width;

				// The root container is located by its own component id; no tolerance is allowed,
				// so a 1 px difference fails.
				IWebElement rootContainerBlock = waitableDriver.GetElementByCssSelector("[data-component-id=760ab52f-f315-40cd-90fd-160d86884004]", false);
				int rootContainerBlockWidth = rootContainerBlock.Size.Width;

				FrameworkUnitTestAssertion.Assert(headerContainerWidth == rootContainerBlockWidth, $"Fail : Width of header container is not equal to width of root container. Getting width of HeaderContainer = {headerContainerWidth} and RootContainer = {rootContainerBlockWidth}");
			});
		}

		[Test]
		public void HeaderContainerShrinkOnVerticalStackTest()
        {
			// RunTest, unlike LoginUserAndRunTest, is given the extra null and false arguments.
			WebTestRunner.RunTest((driver) =>
			{
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(standardTestTimeout));

				var page = new PageInNewWindow(driver, "f5eeff38-e295-11e8-938a-f8633fd1a537");

				var vertStack = page.GetComponentByID<SilverVerticalStack>("801e4e70-bc4a-4f3b-a261-62adb37b3958");
				// These 400 px checks must run before the collapse click, since afterwards the
				// same container and row are expected at 27.
				FrameworkUnitTestAssertion.Assert(vertStack.GetCellSize(0).Height == 400, "First row of stack shuld be = 400");
				var headerContainer = page.GetComponentByID<SilverHeaderPartContainer>("80b1c24c-3c3e-48e2-83e9-853f25578093");
				FrameworkUnitTestAssertion.Assert(headerContainer.Size.Height == 400, "HeaderContainer height should be = 400");
				FrameworkUnitTestAssertion.Assert(!headerContainer.IsCollapsed(5), $"Header Container should be initially expanded");
				// The collapse changes the height of both the container and the stack's first row,
				// which the following checks read again from the live elements.
				headerContainer.ClickOnCollapseButton();
				FrameworkUnitTestAssertion.Assert(headerContainer.Size.Height == 27, "Header Container height should be = 27");
				FrameworkUnitTestAssertion.Assert(headerContainer.IsCollapsed(5), $"Header Container should be collapsed");
				// The stack row is expected to shrink to the collapsed header's height, showing
				// that the stack follows its child's size.
				FrameworkUnitTestAssertion.Assert(vertStack.GetCellSize(0).Height == 27, "First row of stack shuld be = 27");

			}, null, false);
		}

		[Test]
		public void HeaderContainerCollapsedInitially()
		{
			WebTestRunner.RunTest((driver) =>
			{
				var page = new PageInNewWindow(driver, "4c950923-aa1a-11e9-9c3e-902b34bb2efa");
				var headerContainer = page.GetComponentByID<SilverHeaderPartContainer>("ef587129-2790-48a0-bafc-fe887d078b28");
				FrameworkUnitTestAssertion.Assert(headerContainer.IsCollapsed(5), $"Header container should be collapsed");
			}, null, false);
		}

		[Test]
		public void HeaderContainerNotCollapsedInitially()
		{
			WebTestRunner.RunTest((driver) =>
			{
				var page = new PageInNewWindow(driver, "2539647a-b52a-11e9-b28b-f8633fd1a537");
				// Paired with the collapsed-initially test, the same component id on two pages
				// covers both starting states.
				var headerContainer = page.GetComponentByID<SilverHeaderPartContainer>("ef587129-2790-48a0-bafc-fe887d078b28"); // same component as collapsed page
				FrameworkUnitTestAssertion.Assert(!headerContainer.IsCollapsed(5), $"Header container should not be collapsed");
			}, null, false);
		}

		#region Helper Methods

		/// <summary>
		/// Only the page name varies between callers; the page id passed to HomePage is fixed. The
		/// wait argument goes unused, and the HomePage object is discarded once constructed.
		/// </summary>
		private void GoToPage(WebDriverWait waitableDriver, RemoteWebDriver driver, string pageName)
        {
			HomePage homePage = new HomePage(driver, "749c229a-02f7-11e5-937e-902b34b3ba26", pageName);
        }

		/// <summary>
		/// Fails at once if the row is missing. Only the height comparison goes through the holder,
		/// so a wrong height is passed to Execute rather than asserted on the spot.
		/// </summary>
		private static IWebElement AssertRowHeight(WebDriverWait waitableDriver, IWebElement gridContainer, int rowNo, double expectedHeight, ExceptionHolder exceptions)
		{
			// The leading > scopes the selector to direct children of the grid container, and :eq
			// takes a zero-based index. This keeps rows of a nested table from being matched.
			IWebElement row = waitableDriver.GetElementByCssSelector(gridContainer, $"> table > tr:eq({rowNo})", false);

			FrameworkUnitTestAssertion.AssertNotNull(row, $"Fail: Grid container row with index {rowNo} does not found.");

			// A 1 px tolerance; for an expected 180, row heights of 179 to 181 pass.
			exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(Math.Abs(expectedHeight - row.Size.Height) <= 1, $"Grid Row({rowNo}) height is not equal to expected, Expected:{expectedHeight}, Found:{row.Size.Height}"));

			return row;
		}

		/// <summary>
		/// The row number is only used in the failure message; the lookup searches the row element
		/// already found.
		/// </summary>
		private static IWebElement AssertCellSize(WebDriverWait waitableDriver, IWebElement row, int colNo, int rowNo, Size expected, ExceptionHolder exceptions)
		{
			// Only direct td children with the grid cell class are counted, indexed from zero.
			IWebElement col = waitableDriver.GetElementByCssSelector(row, $">td.dp-grid__cell:eq({colNo})", false);

			// Height may differ by up to 5 px but width only by 1. For example, expected {310,180}
			// passes at {310,184} and fails at {312,180}. The tripled braces print literal braces
			// around each Size.
			exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(((Math.Abs((expected.Height - col.Size.Height) ) <= 5) && (Math.Abs(expected.Width - col.Size.Width) <= 1)), $"Grid Column({colNo}), Row({rowNo})  is not equal to expected, Expected:{{{expected}}}, Found:{{{col.Size}}}"));

			return col;
		}

		#endregion
		#endregion
	}
}
