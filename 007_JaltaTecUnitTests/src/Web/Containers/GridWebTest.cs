/*
 * Browser-driven NUnit tests for the grid container layout, run through Selenium. Each public test
 * logs in through WebTestRunner and reaches a form, either by a direct URL or by opening a folder
 * tree, running a named flow and looking up the form element. It then measures rendered elements
 * and compares sizes, positions, CSS values, visibility and focus with fixed expectations. Every
 * check is wrapped in a local function handed to one ExceptionHolder, whose Assert is called once
 * at the end of the run. Shared private helpers at the bottom find rows and cells by section id
 * and index, record a check, and return the measured value so callers can add values up and
 * compare the totals with container sizes.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;
using NUnit.Framework.Constraints;
using System.Drawing;
using System.Threading;
using JaltaTec.UnitTests.Tests.Design.Integration;

namespace JaltaTec.UnitTests.Web.Containers
{
	/// <summary>
	/// The fixture holds no mutable fields. Tests share only the constant flow id and the helper
	/// methods in the region at the end, and each test builds its own WebDriverWait and
	/// ExceptionHolder inside its callback, so no state passes from one test to another through
	/// this class.
	/// </summary>
	[TestFixture]
	public class GridWebTest
	{
		/// <summary>
		/// Id of the flow that the simple grid test opens directly by URL instead of through the
		/// folder tree. The flow's form must match the size, offset, row heights and cell sizes
		/// asserted in that test, so changing the id means revisiting all of those numbers.
		/// </summary>
		private const String SIMPLE_GRID_FLOW_ID = "8337aafb-02f7-11e5-937e-902b34b3ba26";

		/// <summary>
		/// NUnit runs this once before any test in the fixture, so the Selenium configuration check
		/// happens before any test starts a login or opens a page.
		/// </summary>
		[OneTimeSetUp]
		public void Init()
		{
			// Setting up test environment
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		/// <summary>
		/// Entry point for the simple grid checks. The measuring is done in the private static
		/// overload below, which receives the driver that WebTestRunner supplies after logging in.
		/// </summary>
		public void SimpleGridWebTest()
		{
			// The method group resolves to the overload that takes RemoteWebDriver, which is the
			// callback shape every LoginUserAndRunTest call in this fixture uses. The
			// parameterless public method has no parameter to receive the driver, so this call
			// does not recurse into itself.
			WebTestRunner.LoginUserAndRunTest(SimpleGridWebTest);
		}

		/// <summary>
		/// Opens the flow by URL, then checks the grid container's default size, its offset from
		/// the canvas, and the height and cell sizes of four rows. All checks feed one
		/// ExceptionHolder that is asserted at the very end, so the measurements run in sequence
		/// and the collected results are reported once.
		/// </summary>
		private static void SimpleGridWebTest(RemoteWebDriver driver)
		{
			// The base URL comes from integration settings, so the same test reaches whichever
			// server those settings name without any change to the test itself.
			var settings = IntegrationSettings.GetSettings();
			// The reachable URL is combined with a fixed path and the flow id below, placing the
			// flow id in the query string.
			var baseURL = settings.DecisionsRemoteReachableUrl;

			// URL string assignment
			var url = string.Format("{0}/decisions/nosl/?FlowId={1}", baseURL, SIMPLE_GRID_FLOW_ID);
			// Navigating straight to the flow skips the folder tree, flow search and Run Flow
			// steps that the other tests in this fixture go through before they reach their forms.
			driver.Navigate().GoToUrl(url);

			//Initialization
			var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
			// The container is found by class name alone, and Selenium's FindElement returns the
			// first match in document order, so on a page with several grids the first
			// GridTableContainer is the one measured by every check that follows.
			var gridContainer = wait.UntilWithoutTimeout(s => s.FindElement(By.ClassName("GridTableContainer")));
			// Selenium reports Size in whole pixels, so the 700 by 250 default is compared
			// exactly; a grid rendered at 700 by 251 fails this check.
			var expectedSize = new Size(700, 250); //Default set in flow
			// A single holder collects every check in this test. The exceptions.Assert() call at
			// the end of the method is what reports them, so it must stay after the last Execute
			// call.
			var exceptions = new ExceptionHolder();

			//Fct: Check the size of the grid container when it not defined on the flow or defined by user
			exceptions.Execute(AssertMethod);
			// The local function captures expectedSize and gridContainer as variables and reads
			// gridContainer.Size only when it is invoked, not when it is declared.
			void AssertMethod()
			{
				// Size equality compares width and height together, and the message prints both
				// the expected and the found Size so either dimension can be seen when they
				// differ.
				FrameworkUnitTestAssertion.Assert(expectedSize == gridContainer.Size, $"Size of Grid is not equal to expected, Expected:{expectedSize}, Found:{gridContainer.Size}");
			}

			//Action: Locate and initialize canvas element to set positioning of grid container on cavas
			var canvasElement = wait.GetElementByCssSelector("div[data-layout-element-name='Canvas']");

			//Fct: Check the positioning of grid container on canvas
			var positionOfCanvasElement = canvasElement.Location;
			// Adding a Size to a Point shifts it, so the grid is expected 20 pixels right of and
			// 10 pixels below the canvas origin: for a canvas at (100, 50) the grid must sit at
			// (120, 60). Only this offset is fixed; the canvas itself may sit anywhere on the
			// page.
			var expectedLocation = positionOfCanvasElement + new Size(20, 10); //Expected position when grid container is located with x and y value of 20 and 10 respectively.
			exceptions.Execute(LocationAssertMethod);
			void LocationAssertMethod()
			{
				// The doubled braces in the interpolated message print literal braces around each
				// Point, so the failure text shows both locations in braces.
				FrameworkUnitTestAssertion.Assert(expectedLocation == gridContainer.Location, $"Location of Grid is not equal to expected, Expected:{{{expectedLocation}}}, Found:{{{gridContainer.Location}}}");
			}

			/*------------------ Action Header - Fields Missing -----------------
			Issue reported for : Header - Fields Missing [T-000299]
			 Grid rows are collapsed on run time when their is missing fields on grid columns. Rows get unaccessible at run time but i tried to check their presence. To access rows of grid, first it is required to find the present of that particular column as child placed on the grid container.*/

			/* Method to test grid container behaviour when it had missing first row of grid container called
			 from for loop using index.
			 Action:1 AssertRowHeight computes zero based index of grid container. Hence, it is required to match index
				of search element with flow properties value.
			 Action:2  Row of grid container is located using CSS selector to compute the height under grid row
			*/

			var standardRowheight = 30;
			// Rows one and two share a height of 30 under two names, standard and fixed, so the
			// two row checks can change independently if either height changes.
			var fixedRowheight = 30;
			// The flow sets 68 for the third row and the fourth row is expected to size itself to
			// 102; together they give the 170-pixel cell checked in the third row.
			var flowDefinedRowheight = 68;
			var autoSizedRowHeight = 102;
			// The three column widths add up to 75 + 530 + 75 = 680. Every row's cells are checked
			// against these same three values, so a width change in the flow needs only one edit
			// here.
			var fixedColumnWidth1 = 75;
			var autoSizedColumnWidth = 530;
			var fixedColumnWidth2 = 75;

			// AssertRowHeight finds the row by its rowno attribute inside gridContainer and
			// returns it, so the cell lookups that follow search only within that one row.
			var firstRow = AssertRowHeight(gridContainer, 0, standardRowheight, exceptions);
			// Each cell is checked as a width and a height together; the first cell of the first
			// row must be exactly 75 by 30.
			AssertCellSize(firstRow, 0, 0, new Size(fixedColumnWidth1, standardRowheight), exceptions);
			AssertCellSize(firstRow, 1, 0, new Size(autoSizedColumnWidth, standardRowheight), exceptions);
			AssertCellSize(firstRow, 2, 0, new Size(fixedColumnWidth2, standardRowheight), exceptions);

			//Assert that the second row(index=1) exists in gridContainer
			var secondRow = AssertRowHeight(gridContainer, 1, fixedRowheight, exceptions);
			// The second row repeats the three column widths with the fixed row height of 30, so a
			// difference between standard and fixed handling shows up here.
			AssertCellSize(secondRow, 0, 1, new Size(fixedColumnWidth1, fixedRowheight), exceptions);
			AssertCellSize(secondRow, 1, 1, new Size(autoSizedColumnWidth, fixedRowheight), exceptions);
			AssertCellSize(secondRow, 2, 1, new Size(fixedColumnWidth2, fixedRowheight), exceptions);

			var thirdRow = AssertRowHeight(gridContainer, 2, flowDefinedRowheight, exceptions);
			// The first cell of the third row is expected to be 68 + 102 = 170 high, the third and
			// fourth row heights together, and the fourth row's checks accordingly start at column
			// 1 instead of column 0.
			AssertCellSize(thirdRow, 0, 2, new Size(fixedColumnWidth1, flowDefinedRowheight + autoSizedRowHeight), exceptions);
			AssertCellSize(thirdRow, 1, 2, new Size(autoSizedColumnWidth, flowDefinedRowheight), exceptions);
			AssertCellSize(thirdRow, 2, 2, new Size(fixedColumnWidth2, flowDefinedRowheight), exceptions);

			// The fourth row is expected at the auto-sized height of 102, and its cells in columns
			// 1 and 2 must match that height.
			var fourthRow = AssertRowHeight(gridContainer, 3, autoSizedRowHeight, exceptions);
			AssertCellSize(fourthRow, 1, 3, new Size(autoSizedColumnWidth, autoSizedRowHeight), exceptions);
			AssertCellSize(fourthRow, 2, 3, new Size(fixedColumnWidth2, autoSizedRowHeight), exceptions);

			//Fct: Manage all assertions of the above test
			exceptions.Assert();					
		}

		/// <summary>
		/// Runs the grid container flow, then checks that typing in one textbox shows or collapses
		/// the grid section, that Tab moves focus into and out of textboxes in the grid, and that
		/// the grid's border, background and first-cell padding match fixed CSS values.
		/// </summary>
		public void GridContainerWebTest()
		{
			// The local function below is the callback; it runs with the driver that WebTestRunner
			// provides after login and does all the work of this test.
			WebTestRunner.LoginUserAndRunTest(AssertGridContainer);

			void AssertGridContainer(RemoteWebDriver driver)
			{
				//-----------------Declaration and Initialization----------------
				var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				// The folder tree handler is chained through Expand, Expand and Click and finished
				// with Execute(). The same Unit Tests, UI Testing, Layouts path is opened by every
				// flow-based test in this fixture.
				var treeCommandHandler = new FolderTreeCommandHandler(driver);

				//Set url for GridContainerFlow 
				treeCommandHandler.Expand("Unit Tests")
					.Expand("UI Testing")
					.Click("Layouts")
					.Execute();

				//Run the flow named 'GridContainerFlow'
				WebElementHelper.SearchAndClickDesignerElement(driver, wait, "Grid Container Flow");

				// Run Flow is looked up by its action name only after the flow has been searched
				// for and clicked, so the order of these two steps must be kept.
				var runFlowButton = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
				runFlowButton.Click();

				//Wait until the form element exist
				WebElementHelper.CheckVisibility(wait, "div#spinner");
				// The holder is created after the flow has started, so the navigation steps above
				// are not routed through it.
				var exceptions = new ExceptionHolder();
				// The form is located by its showing attribute, and its null check is recorded
				// through the holder.
				var gridContainerTestForm1 = wait.GetElementByCssSelector("div[showing=form]");
				exceptions.Execute(AssertGridContainerTestForm1IsNotNull);
				void AssertGridContainerTestForm1IsNotNull()
				{
					FrameworkUnitTestAssertion.AssertNotNull(gridContainerTestForm1, "'Grid Container Test Form1' is not loaded.");
				}

				//Action: Find textbox on the gridcontainer which is visibile
				string sectionIdOfVisibilityTextbox = "7367dadf-9e6b-4fb3-a260-777400f735de";

				//For tab
				var visibilityTextbox = FindTextboxElement(wait, sectionIdOfVisibilityTextbox, "Visibility Textbox");

				// Typing admin is what the grid section's visibility depends on; the section's
				// computed visibility is read twice below with this textbox's content changed in
				// between.
				visibilityTextbox.SendKeys("admin");

				//Sleeping thread to wait given element to be visible as the property visibility has been changed
				Thread.Sleep(TimeSpan.FromSeconds(1));

				string sectionIdOfSimpleGridContainer = "8ee4ef68-9451-422e-abad-c379490c726d";
				// jQuery's css('visibility') returns the section's computed visibility through the
				// page's script context; the result comes back as an object and is converted to a
				// string inside the check.
				var sectionVisibility = driver.ExecuteScript($"return $('section#{sectionIdOfSimpleGridContainer}').css('visibility')");

				//Fct: Assert grid layout element to be visible
				exceptions.Execute(VisibleAssertMethod);
				// The local function captures sectionVisibility as a variable, not its value, and
				// the variable is reassigned further down, so the reassignment has to stay after
				// this Execute call for this check to see the value read here.
				void VisibleAssertMethod()
				{
					// Convert.ToString turns a null script result into an empty string, so a
					// missing section makes the comparison with visible false instead of throwing.
					FrameworkUnitTestAssertion.Assert(Convert.ToString(sectionVisibility) == "visible", $"Fail : 'Simple Grid Container' expected to be visible but it is hide.");
				}

				//Action: Change property 'Visibility' value of the textbox to hide Layout element of the grid.
				visibilityTextbox.SendKeys(Keys.Backspace);

				//Sleeping thread to wait given element to be hide as the property visibility has been changed
				Thread.Sleep(TimeSpan.FromSeconds(1));
				// After one Backspace the field holds admi instead of admin, and after the
				// one-second pause the computed visibility is read again; the expected value is
				// collapse.
				sectionVisibility = driver.ExecuteScript($"return $('section#{sectionIdOfSimpleGridContainer}').css('visibility')");

				//Fct: Assert grid layout element to be hide
				exceptions.Execute(HideAssertMethod);
				void HideAssertMethod()
				{
					FrameworkUnitTestAssertion.Assert(Convert.ToString(sectionVisibility) == "collapse", $"Fail : 'Simple Grid Container' expected to be hide but it is visible.");
				}

				//Action: Set the textbox property 'visibility' to visible before going to make changes elsewhere
				visibilityTextbox.Clear();
				// Clear comes first so the field holds exactly admin again instead of admiadmin,
				// which restores the visible state before the focus checks start.
				visibilityTextbox.SendKeys("admin");

				//Sleeping thread to wait given element to be visible as the property visibility has been changed
				Thread.Sleep(TimeSpan.FromSeconds(1));

				//Action: Press tab once to focus in to the next control
				visibilityTextbox.SendKeys(Keys.Tab);

				//Action: Find the textbox to make sure it gets focus post control forwarding
				var sectionIdOfNameTextbox = "d4b2cab7-b727-4f2b-809a-530ab41ec9c5";
				// The Name textbox is located after the Tab has been sent and is then compared
				// with the browser's active element to see where focus landed.
				var nameTextbox = FindTextboxElement(wait, sectionIdOfNameTextbox, "Name textbox");

				//Fct: Check if Name Textbox got focus when tab is press once in visivility textbox
				var hasControlInsideGridGetFocus = driver.SwitchTo().ActiveElement().Equals(nameTextbox);
				// hasControlInsideGridGetFocus is reused for three focus checks and each local
				// function reads it when it runs, so every reassignment must stay after the
				// previous check's Execute call.
				exceptions.Execute(AssertNameTextboxHasGotFocus);
				void AssertNameTextboxHasGotFocus()
				{
					FrameworkUnitTestAssertion.Assert(hasControlInsideGridGetFocus, "Fail : 'Name Textbox' does not get focus on tab in.");
				}

				//Action: Press tab again to focus out from the control
				driver.Keyboard.SendKeys(Keys.Tab);
				// Two more Tabs go through the driver's keyboard to whatever element has focus,
				// making three Tabs in total from the visibility textbox; focus is then expected
				// to have left the Name textbox.
				driver.Keyboard.SendKeys(Keys.Tab);

				//Sleeping thread to wait until name textbox loses its focus
				Thread.Sleep(TimeSpan.FromSeconds(1));

				//Fct: Check if Name Textbox lost focus when tab is press again 
				hasControlInsideGridGetFocus = driver.SwitchTo().ActiveElement().Equals(nameTextbox);
				// Same active-element comparison as before, now expected to be false because focus
				// has moved on.
				exceptions.Execute(AssertNameTextboxHasLostFocus);
				void AssertNameTextboxHasLostFocus()
				{
					FrameworkUnitTestAssertion.Assert(!hasControlInsideGridGetFocus, "Fail : 'Name Textbox' does not lose focus on tab in.");
				}

				//Action : Find Layout element to check accessibility of element using tab
				var sectionIdOfEmailTextbox = "08a2e725-67f9-435e-bf02-f090e300662b";

				//For tab
				var emailTextbox = FindTextboxElement(wait, sectionIdOfEmailTextbox, "Email textbox");

				//Fct: Check if Email Textbox got focus when tab is press thrice on visivility textbox
				hasControlInsideGridGetFocus = driver.SwitchTo().ActiveElement().Equals(emailTextbox);
				// After the three Tabs the Email textbox is expected to be the active element.
				exceptions.Execute(AssertEmailTextboxHasLostFocus);
				void AssertEmailTextboxHasLostFocus()
				{
					FrameworkUnitTestAssertion.Assert(hasControlInsideGridGetFocus, "Fail : 'Email Textbox' does not get focus on tab in.");
				}

				// The Username textbox is found by section id like the other textboxes, while the
				// two password boxes below are found by element id instead, built from a fixed
				// prefix joined to a section id.
				var usernameTextbox = FindTextboxElement(wait, "502f608b-239a-440f-8090-715ad08ceec0", "Username textbox");

				var passwordboxInputId = "SilverPasswordBox_" + "e6b985fd-a24f-4db2-8eb9-0b612abfae6d";
				// FindElement inside the lambda throws when no element has that id; how a throw or
				// a miss is treated is left to UntilWithoutTimeout.
				var passwordbox = wait.UntilWithoutTimeout(d => d.FindElement(By.Id(passwordboxInputId)));

				var passwordAgainBoxInputId = "SilverPasswordBox_" + "8d3a53f2-f564-41cb-9536-80b430f67aea";
				var passwordAgainBox = wait.UntilWithoutTimeout(d => d.FindElement(By.Id(passwordAgainBoxInputId)));

				//Actions : Send data to the controls
				nameTextbox.SendKeys("decisions");
				emailTextbox.SendKeys("admin@company.example");
				usernameTextbox.SendKeys("Admin");
				passwordbox.SendKeys("admin");
				passwordAgainBox.SendKeys("admin");
				// Every input is filled before the style checks, and the one-second pause after
				// the last keystroke gives the form time to react before anything is measured.
				Thread.Sleep(TimeSpan.FromSeconds(1));

				//Fct: Check grid container borders and background
				var gridContainer = wait.GetElementByCssSelector($"section#{sectionIdOfSimpleGridContainer} table[is-container='true']");

				// GetCssValue returns the browser's computed strings, so the border color is
				// compared in rgb(...) form and widths with a px suffix, as exact strings.
				var gridContainerBorderColor = gridContainer.GetCssValue("border-color");
				exceptions.Execute(AssertBorderColor);
				void AssertBorderColor()
				{
					FrameworkUnitTestAssertion.Assert(gridContainerBorderColor.Equals("rgb(0, 112, 192)"), $"Fail : Border color not matched. Expected color is 'rgb(0, 112, 192)' but getting '{gridContainerBorderColor}'");
				}

				// Only the top border width is read and compared with 10px.
				var gridConatinerBorderTopWidth = gridContainer.GetCssValue("border-top-width");
				exceptions.Execute(AssertBorderWidth);
				void AssertBorderWidth()
				{
					FrameworkUnitTestAssertion.Assert(gridConatinerBorderTopWidth.Equals("10px"), $"Fail : Expected border width is '10px' but getting '{gridConatinerBorderTopWidth}.'");
				}

				var gridContainerBackgroundColor = gridContainer.GetCssValue("background-color");
				exceptions.Execute(AssertBackgroundColor);
				void AssertBackgroundColor()
				{
					// Both the rgb and the rgba form of the same yellow are accepted, because
					// GetCssValue can report a computed color in either form.
					FrameworkUnitTestAssertion.Assert(gridContainerBackgroundColor.Equals("rgb(255, 255, 0)") ||
													  gridContainerBackgroundColor.Equals("rgba(255, 255, 0, 1)"),
													 $"Fail : Background color not matched. Expected background color is 'rgb(255, 255, 0)' but getting '{gridContainerBackgroundColor}'.");
				}

				// Method to return the first cell of the first row of the grid container to check padding
				IWebElement gridContainerElement(IWebDriver d)
				{
					// The page's jQuery finds the first cell, colindex 0, of the row with rowno 0
					// inside the simple grid section.
					var js = d as IJavaScriptExecutor;
					// Null is returned when the driver cannot run scripts or when nothing matches,
					// since indexing an empty jQuery set gives undefined, which comes back as
					// null.
					return ((js != null) ? (IWebElement)js.ExecuteScript($"return $('section#{sectionIdOfSimpleGridContainer}').find('.GridRow[rowno=\"0\"]').find('td[colindex=\"0\"]')[0]") : null);
				}

				// The local function is passed as the condition, taking the driver as its
				// argument, and the cell it returns is the one whose padding is read below.
				IWebElement gridContainerPaddingElement = wait.UntilWithoutTimeout(gridContainerElement);

				//Fct: Check if padding is applied to grid
				var paddingTop = gridContainerPaddingElement.GetCssValue("padding-top");
				exceptions.Execute(MatchPaddingTop);
				void MatchPaddingTop()
				{
					// Top and left padding are compared with 5px, bottom and right with 2.5px; the
					// values are compared as strings, so 5.0px or a bare 5 would not match.
					FrameworkUnitTestAssertion.Assert(paddingTop == "5px", $"Padding-Top is not applied correctly. Expected:'5px', actual:{paddingTop}");
				}

				//Fct: Check if padding is applied to grid
				var paddingBottom = gridContainerPaddingElement.GetCssValue("padding-bottom");
				exceptions.Execute(MatchPaddingBottom);
				void MatchPaddingBottom()
				{
					FrameworkUnitTestAssertion.Assert(paddingBottom == "2.5px", $"padding-bottom is not applied correctly. Expected:'5px', actual:{paddingBottom}");
				}

				//Fct: Check if padding is applied to grid
				var paddingLeft = gridContainerPaddingElement.GetCssValue("padding-left");
				exceptions.Execute(MatchPaddingLeft);
				void MatchPaddingLeft()
				{
					FrameworkUnitTestAssertion.Assert(paddingLeft == "5px", $"padding-left is not applied correctly. Expected:'5px', actual:{paddingLeft}");
				}

				//Fct: Check if padding is applied to grid
				var paddingRight = gridContainerPaddingElement.GetCssValue("padding-right");
				exceptions.Execute(MatchPaddingRight);
				void MatchPaddingRight()
				{
					FrameworkUnitTestAssertion.Assert(paddingRight == "2.5px", $"padding-right is not applied correctly. Expected:'5px', actual:{paddingRight}");
				}

				//Assert all thrown exceptions
				exceptions.Assert();
			}
		}

		/// <summary>
		/// Runs the grid container flow, moves to its second form with a button, and checks the
		/// background image, size, repeat and position of four grid tables on that form.
		/// </summary>
		public void TestImageBackgroundType()
		{
			WebTestRunner.LoginUserAndRunTest(AssertImageBackgroundType);

			void AssertImageBackgroundType(RemoteWebDriver driver)
			{
				//Initialization of webdriver and flowCommandHolder(Similar like :hanlde url using global parameters)
				var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

				//Set url for GridContainerFlow 
				var treeCommandHandler = new FolderTreeCommandHandler(driver);
				treeCommandHandler.Expand("Unit Tests")
					.Expand("UI Testing")
					.Click("Layouts")
					.Execute();

				//Run the flow named 'GridContainerFlow'
				WebElementHelper.SearchAndClickDesignerElement(driver, wait, "Grid Container Flow");

				// Up to the first form this follows the same steps as the previous test, including
				// filling the visibility textbox with admin before the button is looked up.
				var runFlowButton = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
				runFlowButton.Click();

				//Wait until the form element exist
				WebElementHelper.CheckVisibility(wait, "div#spinner");
				var exceptions = new ExceptionHolder();
				var gridContainerTestForm1 = wait.GetElementByCssSelector("div[showing=form]");
				exceptions.Execute(AssertGridContainerTestForm1IsNotNull);
				void AssertGridContainerTestForm1IsNotNull()
				{
					FrameworkUnitTestAssertion.AssertNotNull(gridContainerTestForm1, "'Grid Container Test Form1' is not loaded.");
				}

				//Find textbox on the gridcontainer which is visibile
				string sectionIdOfVisibilityTextbox = "7367dadf-9e6b-4fb3-a260-777400f735de";
				var visibilityTextbox = FindTextboxElement(wait, sectionIdOfVisibilityTextbox, "Visibility Textbox");

				visibilityTextbox.SendKeys("admin");

				//Sleeping thread to wait given element to be visible as the property visibility has been changed
				Thread.Sleep(TimeSpan.FromSeconds(1));

				// The button is looked up by a fixed section id and the buttonControl class;
				// clicking it moves the flow on to the second form.
				var createAccountButton = wait.GetElementByCssSelector("section#bc30fff7-ce0a-4388-b12e-1ea7033e43d5 .buttonControl");
				exceptions.Execute(AssertButtonIsNotNull);
				void AssertButtonIsNotNull()
				{
					FrameworkUnitTestAssertion.AssertNotNull(createAccountButton, "Fail : 'Button' not found on the form.");
				}

				//Navigate to another form
				createAccountButton.Click();
				// The spinner selector is passed here between the click and the second form
				// lookup, as after Run Flow.
				WebElementHelper.CheckVisibility(wait, "div#spinner");

				// The same selector is used as for the first form, so this lookup is made after
				// the click and the first form's element found earlier is not reused.
				var gridContainerTestForm2 = wait.GetElementByCssSelector("div[showing=form]");

				exceptions.Execute(AssertGridContainerTestForm2IsNotNull);
				void AssertGridContainerTestForm2IsNotNull()
				{
					FrameworkUnitTestAssertion.AssertNotNull(gridContainerTestForm2, "'Grid Container Test Form2' is not loaded.");
				}

				//----------Check if background image is rendering properly at grid container table----------
				var sectionIdOfFirstGridContainerTable = "dd58d43b-510b-445f-828f-4e81a7b3cc79";
				var sectionIdOfSecondGridContainerTable = "954d9d27-1a1b-4ae9-b536-8f22354ac977";
				var sectionIdOfThirdGridContainerTable = "37dc4a56-2fd8-44df-aaa6-4dde2f2a3556";
				var sectionIdOfFourthGridContainerTable = "4b90e73d-a00f-4055-88df-0803e9e96cdc";

				var settings = IntegrationSettings.GetSettings();
				var baseURL = settings.DecisionsRemoteReachableUrl;
				// The expected image URL is built from the configured base address plus a fixed
				// action path and is matched with Contains against the CSS value.
				var expectedImageURL = $"{baseURL}/decisions/HUI/Action/LoadImageControlImage";

				var backgroundTable = wait.GetElementByCssSelector($"table[id='{sectionIdOfFirstGridContainerTable}']");
				// A computed background-image is reported as url("...") around the full address,
				// so only a substring match can succeed against the bare URL built above.
				var backgroundImageUrl = backgroundTable.GetCssValue("background-image");
				exceptions.Execute(AssertBackgroundImageUrl);
				void AssertBackgroundImageUrl()
				{
					FrameworkUnitTestAssertion.Assert(backgroundImageUrl.Contains(expectedImageURL),
													  $"Fail : Image URL not matched. Expected url is '{expectedImageURL}' and actual url is '{backgroundImageUrl}'");
				}

				// Only the first table has its background-size checked, expected to be cover; the
				// other three are checked for image, repeat and position instead.
				var backgroundSize = backgroundTable.GetCssValue("background-size");
				exceptions.Execute(AssertbackgroundSize);
				void AssertbackgroundSize()
				{
					FrameworkUnitTestAssertion.Assert(backgroundSize.Equals("cover"),
													  $"Fail : Expected background-size is 'cover' and actual background-size is '{backgroundSize}'");
				}

				var backgroundRepeat = backgroundTable.GetCssValue("background-repeat");
				exceptions.Execute(AssertBackgroundRepeat);
				void AssertBackgroundRepeat()
				{
					FrameworkUnitTestAssertion.Assert(backgroundRepeat.Equals("no-repeat"),
													  $"Fail : Image get repeated in background. Expected background-repeat value is 'no-repeat' and actual is '{backgroundRepeat}'");
				}

				// Second table: same image and no-repeat checks as the first, plus its background
				// position read through jQuery.
				var secondGridContainerBackgroundTable = wait.GetElementByCssSelector($"table[id='{sectionIdOfSecondGridContainerTable}']");
				var backgroundImageUrlOfSecondGridContainerTable = secondGridContainerBackgroundTable.GetCssValue("background-image");
				exceptions.Execute(AssertBackgroundImageUrlOfSecondImageControlBackgroundTable);
				void AssertBackgroundImageUrlOfSecondImageControlBackgroundTable()
				{
					FrameworkUnitTestAssertion.Assert(backgroundImageUrlOfSecondGridContainerTable.Contains(expectedImageURL),
													  $"Fail : Image URL not matched. Expected url is '{expectedImageURL}' and actual url is '{backgroundImageUrlOfSecondGridContainerTable}'");
				}

				var backgroundRepeatValueForSecondGridContainerTable = secondGridContainerBackgroundTable.GetCssValue("background-repeat");
				exceptions.Execute(AssertbackgroundRepeatValueForSecondGridContainerTable);
				void AssertbackgroundRepeatValueForSecondGridContainerTable()
				{
					FrameworkUnitTestAssertion.Assert(backgroundRepeatValueForSecondGridContainerTable.Equals("no-repeat"),
													  $"Fail : Image get repeated in background. Expected background-repeat value is 'no-repeat' and actual is '{backgroundRepeatValueForSecondGridContainerTable}'");
				}

				// AssertBackgroundPosition only reads the value; the comparison with 0% 0% happens
				// in the local function below.
				var expectedBackgroundPositionOfSecondGridContainerTable = AssertBackgroundPosition(driver, sectionIdOfSecondGridContainerTable);
				exceptions.Execute(AssertbackgroundPositionOfSecondGridContainerTable);
				void AssertbackgroundPositionOfSecondGridContainerTable()
				{
					// 0% 0% places the image at the top-left; the third and fourth tables expect
					// 50% 50%, centered, and 100% 100%, bottom-right.
					FrameworkUnitTestAssertion.Assert(expectedBackgroundPositionOfSecondGridContainerTable.Equals("0% 0%"),
													  $"Fail : Expected background-position is '0% 0%' and actual is '{expectedBackgroundPositionOfSecondGridContainerTable}'");
				}

				// Third table: image and no-repeat as before, with the centered position checked
				// after them.
				var thirdGridContainerBackgroundTable = wait.GetElementByCssSelector($"table[id='{sectionIdOfThirdGridContainerTable}']");
				var backgroundImageUrlOfThirdGridContainerTable = thirdGridContainerBackgroundTable.GetCssValue("background-image");
				exceptions.Execute(AssertBackgroundImageUrlOfThirdGridContainerTable);
				void AssertBackgroundImageUrlOfThirdGridContainerTable()
				{
					FrameworkUnitTestAssertion.Assert(backgroundImageUrlOfThirdGridContainerTable.Contains(expectedImageURL),
													  $"Fail : Image URL not matched. Expected url is '{expectedImageURL}' and actual url is '{backgroundImageUrlOfThirdGridContainerTable}'");
				}

				var backgroundRepeatValueForThirdGridContainerTable = thirdGridContainerBackgroundTable.GetCssValue("background-repeat");
				exceptions.Execute(AssertbackgroundRepeatValueForThirdGridContainerTable);
				void AssertbackgroundRepeatValueForThirdGridContainerTable()
				{
					FrameworkUnitTestAssertion.Assert(backgroundRepeatValueForThirdGridContainerTable.Equals("no-repeat"),
													  $"Fail : Image get repeated in background. Expected background-repeat value is 'no-repeat' and actual is '{backgroundRepeatValueForThirdGridContainerTable}'");
				}

				var expectedBackgroundPositionOfThirdGridContainerTable = AssertBackgroundPosition(driver, sectionIdOfThirdGridContainerTable);
				exceptions.Execute(AssertbackgroundPositionOfThirdGridContainerTable);
				void AssertbackgroundPositionOfThirdGridContainerTable()
				{
					FrameworkUnitTestAssertion.Assert(expectedBackgroundPositionOfThirdGridContainerTable.Equals("50% 50%"),
													  $"Fail : Expected background-position is '50% 50%' and actual is '{expectedBackgroundPositionOfThirdGridContainerTable}'");
				}

				// Fourth table: the same three checks, expecting the bottom-right position.
				var fourthGridContainerBackgroundTable = wait.GetElementByCssSelector($"table[id='{sectionIdOfFourthGridContainerTable}']");
				var backgroundImageUrlOfFourthGridContainerTable = fourthGridContainerBackgroundTable.GetCssValue("background-image");
				exceptions.Execute(AssertBackgroundImageUrlOfFourthGridContainerTable);
				void AssertBackgroundImageUrlOfFourthGridContainerTable()
				{
					FrameworkUnitTestAssertion.Assert(backgroundImageUrlOfFourthGridContainerTable.Contains(expectedImageURL),
													  $"Fail : Image URL not matched. Expected url is '{expectedImageURL}' and actual url is '{backgroundImageUrlOfFourthGridContainerTable}'");
				}

				var backgroundRepeatValueForFourthGridContainerTable = fourthGridContainerBackgroundTable.GetCssValue("background-repeat");
				exceptions.Execute(AssertbackgroundRepeatValueForFourthGridContainerTable);
				void AssertbackgroundRepeatValueForFourthGridContainerTable()
				{
					FrameworkUnitTestAssertion.Assert(backgroundRepeatValueForFourthGridContainerTable.Equals("no-repeat"),
													  $"Fail : Image get repeated in background. Expected background-repeat value is 'no-repeat' and actual is '{backgroundRepeatValueForFourthGridContainerTable}'");
				}

				var expectedBackgroundPositionOfFourthGridContainerTable = AssertBackgroundPosition(driver, sectionIdOfFourthGridContainerTable);
				exceptions.Execute(AssertExpectedBackgroundPositionOfFourthGridContainerTable);
				void AssertExpectedBackgroundPositionOfFourthGridContainerTable()
				{
					FrameworkUnitTestAssertion.Assert(expectedBackgroundPositionOfFourthGridContainerTable.Equals("100% 100%"),
													  $"Fail : Expected background-position is '100% 100%' and actual is '{expectedBackgroundPositionOfFourthGridContainerTable}'");
				}

				//Assert if all exceptions throws
				exceptions.Assert();
			}
		}

		/// <summary>
		/// Runs a flow with two grid containers of four columns each, two auto-sized columns
		/// followed by two fixed ones, and checks that the fixed columns keep 10 and 15 while the
		/// auto columns share the rest of the width.
		/// </summary>
		public void ProportionalityRuleTest()
		{
			WebTestRunner.LoginUserAndRunTest(AssertProporitonalityRuleTest);

			void AssertProporitonalityRuleTest(RemoteWebDriver driver)
			{
				//Initialize webdriver instance and flow command handler instance to run flow and set url with global parameters
				var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

				//Open the 'Layouts' folder
				var treeCommandHandler = new FolderTreeCommandHandler(driver);
				treeCommandHandler.Expand("Unit Tests")
					.Expand("UI Testing")
					.Click("Layouts")
					.Execute();

				//Run the flow named 'GridContainerFlowForResizableColumnTest'
				WebElementHelper.SearchAndClickDesignerElement(driver, wait, "GridContainerFlowForResizableColumnTest");

				var runFlowButton = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
				runFlowButton.Click();

				//Wait until the element exists
				WebElementHelper.CheckVisibility(wait, "div#spinner");
				var exceptions = new ExceptionHolder();
				var gridContainerTestForm1 = wait.GetElementByCssSelector("div[showing=form]");
				exceptions.Execute(AssertGridContainerTestForm1IsNotNull);
				void AssertGridContainerTestForm1IsNotNull()
				{
					FrameworkUnitTestAssertion.AssertNotNull(gridContainerTestForm1, "'Grid Container Test Form1' is not loaded.");
				}

				//---------- 1. Check for test case in which grid container width is less than the sum of total value of its resizable column's. There are four columns in total - Auto, Auto, Fixed, Fixed  ----------
				var sectionIdOfFirstGridContainer = "694f3fc1-7873-4743-b74f-e492952f47bb";
				// The first container is expected at 130 wide; taking away the fixed 10 and 15
				// leaves 105, which the two auto columns are expected to share as 35 and 70.
				var gridContainer = wait.GetElementByCssSelector($"section#{sectionIdOfFirstGridContainer} .GridTableContainer");
				var width = gridContainer.Size.Width;
				exceptions.Execute(AssertGridContainerWidth);
				void AssertGridContainerWidth()
				{
					FrameworkUnitTestAssertion.Assert(width.Equals(130), $"Fail : Width of container not matched. Expected width is '130' but getting {width}");
				}

				// td[colindex] selects a cell with that column index under the container, and its
				// rendered width is compared exactly with the expected number.
				var firstGridContiainerColumnOne = wait.GetElementByCssSelector($"section#{sectionIdOfFirstGridContainer} .GridTableContainer td[colindex='0']");
				var adjustableValueOfFirstResizableColumn = firstGridContiainerColumnOne.Size.Width;
				exceptions.Execute(ExpectedValueOfFirstResizableColumn);
				void ExpectedValueOfFirstResizableColumn()
				{
					FrameworkUnitTestAssertion.Assert(adjustableValueOfFirstResizableColumn.Equals(35), $"Fail : Expected size is '35' but getting '{adjustableValueOfFirstResizableColumn}'");
				}

				var firstGridContiainerColumnTwo = wait.GetElementByCssSelector($"section#{sectionIdOfFirstGridContainer} .GridTableContainer td[colindex='1']");
				var adjustableValueOfSecondResizableColumn = firstGridContiainerColumnTwo.Size.Width;
				exceptions.Execute(ExpectedValueOfSecondResizableColumn);
				void ExpectedValueOfSecondResizableColumn()
				{
					FrameworkUnitTestAssertion.Assert(adjustableValueOfSecondResizableColumn.Equals(70), $"Fail : Expected size is '70' but getting '{adjustableValueOfSecondResizableColumn}'");
				}

				// The fixed columns are expected at their set widths, 10 and 15, in both
				// containers, whatever the container width is.
				var firstGridContiainerColumnThree = wait.GetElementByCssSelector($"section#{sectionIdOfFirstGridContainer} .GridTableContainer td[colindex='2']");
				var fixedValueOfThirdColumn = firstGridContiainerColumnThree.Size.Width;
				exceptions.Execute(ExpectedValueOfThirdFixedColumn);
				void ExpectedValueOfThirdFixedColumn()
				{
					FrameworkUnitTestAssertion.Assert(fixedValueOfThirdColumn.Equals(10), $"Fail : Expected size is '10' but getting '{fixedValueOfThirdColumn}'");
				}

				var firstGridContiainerColumnFour = wait.GetElementByCssSelector($"section#{sectionIdOfFirstGridContainer} .GridTableContainer td[colindex='3']");
				var fixedValueOfFourthColumn = firstGridContiainerColumnFour.Size.Width;
				exceptions.Execute(ExpectedValueOfFourthFixedColumn);
				void ExpectedValueOfFourthFixedColumn()
				{
					FrameworkUnitTestAssertion.Assert(fixedValueOfFourthColumn.Equals(15), $"Fail : Expected size is '15' but getting '{fixedValueOfFourthColumn}'");
				}

				//---------- 2.Check for test case in which grid container width is greater than the sum of total value of its resizable column's. There are four columns in total - Auto, Auto, Fixed, Fixed  ----------
				var sectionIdOfSecondGridContainer = "04f6b0f0-b2e4-427f-aabd-f568930f71e4";
				// The second container is expected at 250 wide; taking away the fixed 25 leaves
				// 225, expected as 50 + 175 across the two auto columns.
				var secondGridContainer = wait.GetElementByCssSelector($"section#{sectionIdOfSecondGridContainer} .GridTableContainer");
				var gridContainerWidth = secondGridContainer.Size.Width;
				exceptions.Execute(SecondGridContainerWidth);
				void SecondGridContainerWidth()
				{
					FrameworkUnitTestAssertion.Assert(gridContainerWidth.Equals(250), $"Fail : Width of container not matched. Expected width is '250' but getting {gridContainerWidth}");
				}

				var secondGridContainerColumnOne = wait.GetElementByCssSelector($"section#{sectionIdOfSecondGridContainer} .GridTableContainer td[colindex='0']");
				var firstResizableColumnWidth = secondGridContainerColumnOne.Size.Width;
				exceptions.Execute(ExpectedValueOfFirstFistResizableColumn);
				void ExpectedValueOfFirstFistResizableColumn()
				{
					FrameworkUnitTestAssertion.Assert(firstResizableColumnWidth.Equals(50), $"Fail : Expected size is '50' but getting '{firstResizableColumnWidth}'");
				}

				var secondGridContainerColumnTwo = wait.GetElementByCssSelector($"section#{sectionIdOfSecondGridContainer} .GridTableContainer td[colindex='1']");
				var secondResizableColumnWidth = secondGridContainerColumnTwo.Size.Width;
				exceptions.Execute(ExpectedValueOfSecondFistResizableColumn);
				void ExpectedValueOfSecondFistResizableColumn()
				{
					FrameworkUnitTestAssertion.Assert(secondResizableColumnWidth.Equals(175), $"Fail : Expected size is '175' but getting '{secondResizableColumnWidth}'");
				}

				var secondGridContainerColumnThree = wait.GetElementByCssSelector($"section#{sectionIdOfSecondGridContainer} .GridTableContainer td[colindex='2']");
				var fixedValueOfThirdColumnWidth = secondGridContainerColumnThree.Size.Width;
				exceptions.Execute(ExpectedValueOfSecondThirdColumn);
				void ExpectedValueOfSecondThirdColumn()
				{
					FrameworkUnitTestAssertion.Assert(fixedValueOfThirdColumnWidth.Equals(10), $"Fail : Expected size is '10' but getting '{fixedValueOfThirdColumnWidth}'");
				}

				var secondGridContainerColumnFour = wait.GetElementByCssSelector($"section#{sectionIdOfSecondGridContainer} .GridTableContainer td[colindex='3']");
				var fixedValueOfFourthColumnWidth = secondGridContainerColumnFour.Size.Width;
				exceptions.Execute(ExpectedValueOfSecondFourthColumn);
				void ExpectedValueOfSecondFourthColumn()
				{
					FrameworkUnitTestAssertion.Assert(fixedValueOfFourthColumnWidth.Equals(15), $"Fail : Expected size is '15' but getting '{fixedValueOfFourthColumnWidth}'");
				}

				//Assert all exceptions
				exceptions.Assert();
			}
		}

		/// <summary>
		/// Measures five grid containers on one form and checks each container's width, each
		/// column's width, and that the column widths add up exactly to the container width.
		/// </summary>
		public void GridContainerColumnTest()
		{
			//Adding Missing Test case
			FrameworkUnitTestAssertion.AssertTestMissing("Fail : [T-001819] In 'Grid Cotainer' not properly rendered when grid container has 2 fixed column and 2 resizble column with first resizable column has greater value in max than its original and second resizable column has less value than their original.");

			// The message passed to AssertTestMissing just above is the same text used as the
			// failure message of the second container's total-width check further down.
			WebTestRunner.LoginUserAndRunTest(AssertGridContainerWidth);

			void AssertGridContainerWidth(RemoteWebDriver driver)
			{
				//Initialize webdriver instance and flow command handler instance to run flow and set url with global parameters
				var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

				//Open the 'Layouts' folder
				var treeCommandHandler = new FolderTreeCommandHandler(driver);
				treeCommandHandler.Expand("Unit Tests")
					.Expand("UI Testing")
					.Click("Layouts")
					.Execute();

				//Run the flow named 'GridContainerFlowForMultipleScenariosRegardingToColumn'
				WebElementHelper.SearchAndClickDesignerElement(driver, wait, "GridContainerFlowForMultipleScenariosRegardingToColumn");

				var runFlowButton = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
				runFlowButton.Click();

				//Wait until the element exists
				WebElementHelper.CheckVisibility(wait, "div#spinner");
				var exceptions = new ExceptionHolder();
				var gridContainerTestForm1 = wait.GetElementByCssSelector("div[showing=form]");
				exceptions.Execute(AssertGridContainerTestForm1IsNotNull);
				void AssertGridContainerTestForm1IsNotNull()
				{
					FrameworkUnitTestAssertion.AssertNotNull(gridContainerTestForm1, "'Grid Container Test Form1' is not loaded.");
				}

				//-----Check for grid container width greater than the sum of two fix and two resizable column width------
				var sectionIdOfFirstGridContainer = "7af53d8c-9c4c-4419-bc57-7592474e78ba";
				// The first container is expected at 100 wide, with its three columns measured
				// below.
				var gridContainer = wait.GetElementByCssSelector($"section#{sectionIdOfFirstGridContainer} .GridTableContainer");
				var firstGridContainerWidth = gridContainer.Size.Width;
				exceptions.Execute(AssertWidthOfGridContainer);
				void AssertWidthOfGridContainer()
				{
					FrameworkUnitTestAssertion.Assert(firstGridContainerWidth.Equals(100), $"Fail : Width of container not matched. Expected width is '100' but getting {firstGridContainerWidth}");
				}

				//Action: Get+Assert width of columns with and find total
				var totalColumnWidthOfFirstGridContainer = AssertAndGetGridContainerColumnWidth(wait, sectionIdOfFirstGridContainer, 0, 10, exceptions)
														 + AssertAndGetGridContainerColumnWidth(wait, sectionIdOfFirstGridContainer, 1, 80, exceptions)
														 + AssertAndGetGridContainerColumnWidth(wait, sectionIdOfFirstGridContainer, 2, 10, exceptions);

				//Assert: Check for width of grid container is equal to sum of its column
				exceptions.Execute(AssertGridContainerTotalWidth);
				void AssertGridContainerTotalWidth()
				{
					// 10 + 80 + 10 = 100 must equal the measured container width exactly; each
					// column has already been checked on its own by the helper, so this check
					// covers only the sum.
					FrameworkUnitTestAssertion.Assert(totalColumnWidthOfFirstGridContainer.Equals(firstGridContainerWidth), $"Fail : Expected grid container width is '{firstGridContainerWidth}' but getting '{totalColumnWidthOfFirstGridContainer}'");
				}

				//----------Check for behaviour of columns such that datatype of column are diffrent which varies their width on adjustibility of grid container-------
				var sectionIdOfThirdGridContainer = "b9939dcf-6011-4f35-aba0-14286d13dec2";
				// The third container is expected at 50 wide, with four columns of 10 + 10 + 20 +
				// 10 = 50.
				var thirdGridContainer = wait.GetElementByCssSelector($"section#{sectionIdOfThirdGridContainer} .GridTableContainer");
				var thirdGridContainerWidth = thirdGridContainer.Size.Width;
				exceptions.Execute(AssertWidthOfThirdGridContainer);
				void AssertWidthOfThirdGridContainer()
				{
					FrameworkUnitTestAssertion.Assert(thirdGridContainerWidth.Equals(50), $"Fail : Width of container not matched. Expected width is '50' but getting {firstGridContainerWidth}");
				}

				//Action: Get+Assert width of columns with and find total
				var totalColumnWidthOfThirdGridContainer = AssertAndGetGridContainerColumnWidth(wait, sectionIdOfThirdGridContainer, 0, 10, exceptions)
														 + AssertAndGetGridContainerColumnWidth(wait, sectionIdOfThirdGridContainer, 1, 10, exceptions)
														 + AssertAndGetGridContainerColumnWidth(wait, sectionIdOfThirdGridContainer, 2, 20, exceptions)
														 + AssertAndGetGridContainerColumnWidth(wait, sectionIdOfThirdGridContainer, 3, 10, exceptions);

				//Assert:-Check for width of grid container is equal to sum of its column
				exceptions.Execute(AssertTotalGridContainerWidth);
				void AssertTotalGridContainerWidth()
				{
					FrameworkUnitTestAssertion.Assert(totalColumnWidthOfThirdGridContainer.Equals(thirdGridContainerWidth), $"Fail : Expected grid container width is '{thirdGridContainerWidth}' but getting '{totalColumnWidthOfThirdGridContainer}'");
				}

				//---------Check for grid container width greater than the sum of 2 fix and 2 resizable column width---------
				var sectionIdOfFourthGridContainer = "c54e464c-6132-477e-a46e-0cb272619f73";
				// The fourth container is expected at 150 wide, with columns of 20 + 40 + 30 + 60
				// = 150.
				var fourthGridContainer = wait.GetElementByCssSelector($"section#{sectionIdOfFourthGridContainer} .GridTableContainer");
				var fourthGridContainerWidth = fourthGridContainer.Size.Width;
				exceptions.Execute(AssertWidthOfFourthGridContainer);
				void AssertWidthOfFourthGridContainer()
				{
					FrameworkUnitTestAssertion.Assert(fourthGridContainerWidth.Equals(150), $"Fail : Width of container not matched. Expected width is '150' but getting {fourthGridContainerWidth}");
				}

				//Action: Get+Assert width of columns with and find total
				var totalColumnWidthOfFourthGridContainer = AssertAndGetGridContainerColumnWidth(wait, sectionIdOfFourthGridContainer, 0, 20, exceptions)
														  + AssertAndGetGridContainerColumnWidth(wait, sectionIdOfFourthGridContainer, 1, 40, exceptions)
														  + AssertAndGetGridContainerColumnWidth(wait, sectionIdOfFourthGridContainer, 2, 30, exceptions)
														  + AssertAndGetGridContainerColumnWidth(wait, sectionIdOfFourthGridContainer, 3, 60, exceptions);

				exceptions.Execute(AssertTotalGridWidth);
				void AssertTotalGridWidth()
				{
					FrameworkUnitTestAssertion.Assert(totalColumnWidthOfFourthGridContainer.Equals(fourthGridContainerWidth), $"Fail : Expected grid container width is '{fourthGridContainerWidth}' but getting '{totalColumnWidthOfFourthGridContainer}'");
				}

				//--------Check for grid container width less than sum of its column width - 2 resizable-------
				var sectionIdOfSecondGridContainer = "55dc5362-4698-4631-8266-db554085cf4d";
				// The second container is measured after the fourth. Its columns are fetched in
				// the order 1, 2, 0, 3, which does not change the sum 18 + 62 + 10 + 10 = 100.
				var secondGridContainer = wait.GetElementByCssSelector($"section#{sectionIdOfSecondGridContainer} .GridTableContainer");
				var secondGridContainerWidth = secondGridContainer.Size.Width;
				exceptions.Execute(AssertWidthOfSecondGridContainer);
				void AssertWidthOfSecondGridContainer()
				{
					FrameworkUnitTestAssertion.Assert(secondGridContainerWidth.Equals(100), $"Fail : Width of container not matched. Expected width is '100' but getting {secondGridContainerWidth}");
				}

				//Action: Get+Assert width of columns with and find total
				var totalColumnWidthOfSecondGridContainer = AssertAndGetGridContainerColumnWidth(wait, sectionIdOfSecondGridContainer, 1, 18, exceptions)
														  + AssertAndGetGridContainerColumnWidth(wait, sectionIdOfSecondGridContainer, 2, 62, exceptions)
														  + AssertAndGetGridContainerColumnWidth(wait, sectionIdOfSecondGridContainer, 0, 10, exceptions)
														  + AssertAndGetGridContainerColumnWidth(wait, sectionIdOfSecondGridContainer, 3, 10, exceptions);

				exceptions.Execute(AssertTotalWidthOfSecondGridContainer);
				void AssertTotalWidthOfSecondGridContainer()
				{
					// Equals compares the two ints exactly; unlike the row helper, no one-pixel
					// tolerance is applied to column sums.
					FrameworkUnitTestAssertion.Assert(totalColumnWidthOfSecondGridContainer.Equals(secondGridContainerWidth), $"Fail : [T-001819] In 'Grid Cotainer' not properly rendered when grid container has 2 fixed column and 2 resizble column with first resizable column has greater value in max than its original and second resizable column has less value than their original.");
				}

				//--------Check for grid container width less than sum of its column width - 2 resizable and 2 fixed-------
				var sectionIdOfFifthGridContainer = "9f07018a-3567-4c24-9cde-720cd9b1ffe1";
				// The fifth container is expected at 150 wide, with its columns fetched in the
				// same 1, 2, 0, 3 order and summing to 31 + 23 + 50 + 46 = 150.
				var fifthGridContainer = wait.GetElementByCssSelector($"section#{sectionIdOfFifthGridContainer} .GridTableContainer");
				var fifthGridContainerWidth = fifthGridContainer.Size.Width;
				exceptions.Execute(AssertWidthOfFifthGridContainer);
				void AssertWidthOfFifthGridContainer()
				{
					FrameworkUnitTestAssertion.Assert(fifthGridContainerWidth.Equals(150), $"Fail : Width of container not matched. Expected width is '150' but getting {fifthGridContainerWidth}");
				}

				//Get+Assert width of columns with and find total
				var totalColumnWidthOfFifthGridContainer = AssertAndGetGridContainerColumnWidth(wait, sectionIdOfFifthGridContainer, 1, 31, exceptions)
														 + AssertAndGetGridContainerColumnWidth(wait, sectionIdOfFifthGridContainer, 2, 23, exceptions)
														 + AssertAndGetGridContainerColumnWidth(wait, sectionIdOfFifthGridContainer, 0, 50, exceptions)
														 + AssertAndGetGridContainerColumnWidth(wait, sectionIdOfFifthGridContainer, 3, 46, exceptions);

				exceptions.Execute(AssertTotalWidthOfFifthGridContainer);
				void AssertTotalWidthOfFifthGridContainer()
				{
					FrameworkUnitTestAssertion.Assert(totalColumnWidthOfFifthGridContainer.Equals(fifthGridContainerWidth), $"Fail : [T-001820] In 'Grid Cotainer' not properly rendered when grid container has resizable columns and one of the column in this has minimum width greater than its original size and total width of container is equal to one of the width of container column.");
				}

				//Assert all exceptions
				exceptions.Assert();
			}
		}

		/// <summary>
		/// Measures row heights instead of column widths: four containers on the first form and two
		/// on the second, comparing each row with an expected height and each row total with the
		/// container height.
		/// </summary>
		public void GridContainerRowTest()
		{
			WebTestRunner.LoginUserAndRunTest(AssertGridContainerRow);

			void AssertGridContainerRow(RemoteWebDriver driver)
			{
				//Initialize webdriver instance and flow command handler instance to run flow and set url with global parameters
				var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

				//Open the 'Layouts' folder
				var treeCommandHandler = new FolderTreeCommandHandler(driver);
				treeCommandHandler.Expand("Unit Tests")
					.Expand("UI Testing")
					.Click("Layouts")
					.Execute();

				//Run the flow named 'GridContainerFlowForMultipleScenariosRegardingToRow'
				WebElementHelper.SearchAndClickDesignerElement(driver, wait, "GridContainerFlowForMultipleScenariosRegardingToRow");

				var runFlowButton = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
				runFlowButton.Click();

				//Wait until the element exists
				WebElementHelper.CheckVisibility(wait, "div#spinner");
				var exceptions = new ExceptionHolder();
				var gridContainerTestForm1 = wait.GetElementByCssSelector("div[showing=form]");
				exceptions.Execute(AssertGridContainerTestForm1IsNotNull);
				void AssertGridContainerTestForm1IsNotNull()
				{
					FrameworkUnitTestAssertion.AssertNotNull(gridContainerTestForm1, "'Grid Container Test Form1' is not loaded.");
				}

				//---------Check for grid container width greater than the sum of 2 fix and 2 resizable row height---------
				var sectionIdOfFirstGridContainer = "d0986484-2684-4059-855d-e1ebd8e4e559";
				// The first container is expected at 100 high, with rows of 10 + 80 + 10 = 100.
				var firstGridContainer = wait.GetElementByCssSelector($"section#{sectionIdOfFirstGridContainer} .GridTableContainer");
				// The container's Size.Height is compared with row heights from
				// GetRowHeightOfGridContainer, which accepts a difference of one pixel for each
				// row.
				var firstGridContainerHeight = firstGridContainer.Size.Height;
				exceptions.Execute(AssertHeightOfFirstGridContainer);
				void AssertHeightOfFirstGridContainer()
				{
					FrameworkUnitTestAssertion.Assert(firstGridContainerHeight.Equals(100), $"Fail : Height of container not matched. Expected height is '100' but getting {firstGridContainerHeight}");
				}

				//Action: Get+Assert width of columns with and find total
				var totalRowHeightOfFirstGridContainer = GetRowHeightOfGridContainer(wait, sectionIdOfFirstGridContainer, 0, 10, exceptions)
													   + GetRowHeightOfGridContainer(wait, sectionIdOfFirstGridContainer, 1, 80, exceptions)
													   + GetRowHeightOfGridContainer(wait, sectionIdOfFirstGridContainer, 2, 10, exceptions);

				//Assert: Check for width of grid container is equal to sum of its column
				exceptions.Execute(AssertHeightOfRowsOfFirstGridContainer);
				void AssertHeightOfRowsOfFirstGridContainer()
				{
					FrameworkUnitTestAssertion.Assert(totalRowHeightOfFirstGridContainer.Equals(firstGridContainerHeight), $"Fail : Expected grid container height is '{firstGridContainerHeight}' but getting '{totalRowHeightOfFirstGridContainer}'");
				}

				//--------Check for grid container width less than sum of its column width - 2 resizable-------
				var sectionIdOfSecondGridContainer = "45982bf9-fb30-4297-9ea8-497ae05592c4";
				// The second container is expected at 130 high, with rows of 10 + 35 + 70 + 15 =
				// 130.
				var secondGridContainer = wait.GetElementByCssSelector($"section#{sectionIdOfSecondGridContainer} .GridTableContainer");
				var secondGridContainerHeight = secondGridContainer.Size.Height;
				exceptions.Execute(AssertHeightOfSecondGridContainer);
				void AssertHeightOfSecondGridContainer()
				{
					FrameworkUnitTestAssertion.Assert(secondGridContainerHeight.Equals(130), $"Fail : Height of container not matched. Expected height is '130' but getting {secondGridContainerHeight}");
				}

				//Action: Get+Assert width of columns with and find total
				var totalRowHeightOfSecondGridContainer = GetRowHeightOfGridContainer(wait, sectionIdOfSecondGridContainer, 0, 10, exceptions)
														+ GetRowHeightOfGridContainer(wait, sectionIdOfSecondGridContainer, 1, 35, exceptions)
														+ GetRowHeightOfGridContainer(wait, sectionIdOfSecondGridContainer, 2, 70, exceptions)
														+ GetRowHeightOfGridContainer(wait, sectionIdOfSecondGridContainer, 3, 15, exceptions);

				exceptions.Execute(AssertHeightOfRowsOfSecondGridContainer);
				void AssertHeightOfRowsOfSecondGridContainer()
				{
					FrameworkUnitTestAssertion.Assert(totalRowHeightOfSecondGridContainer.Equals(secondGridContainerHeight), $"Fail : Expected grid container height is '{secondGridContainerHeight}' but getting '{totalRowHeightOfSecondGridContainer}'");
				}

				//----------Check for behaviour of columns such that datatype of column are diffrent which varies their width on adjustibility of grid container-------
				var sectionIdOfThirdGridContainer = "f660771f-eaa8-4dc8-b830-93f911302cc4";
				var thirdGridContainer = wait.GetElementByCssSelector($"section#{sectionIdOfThirdGridContainer} .GridTableContainer");
				var thirdGridContainerHeight = thirdGridContainer.Size.Height;
				exceptions.Execute(AssertHeightOfThirdGridContainer);
				void AssertHeightOfThirdGridContainer()
				{
					FrameworkUnitTestAssertion.Assert(thirdGridContainerHeight.Equals(100), $"Fail : Height of container not matched. Expected height is '100' but getting {secondGridContainerHeight}");
				}

				//Action: Get+Assert width of columns with and find total
				var totalRowHeightOfThirdContainer = GetRowHeightOfGridContainer(wait, sectionIdOfThirdGridContainer, 0, 10, exceptions)
												   + GetRowHeightOfGridContainer(wait, sectionIdOfThirdGridContainer, 1, 18, exceptions)
												   + GetRowHeightOfGridContainer(wait, sectionIdOfThirdGridContainer, 2, 61, exceptions)
												   + GetRowHeightOfGridContainer(wait, sectionIdOfThirdGridContainer, 3, 10, exceptions);

				//Assert:-Check for height of grid container is equal to sum of its column
				exceptions.Execute(AssertTotaRowlHeightOfThirdGridContainer);
				void AssertTotaRowlHeightOfThirdGridContainer()
				{
					FrameworkUnitTestAssertion.Assert((totalRowHeightOfThirdContainer - thirdGridContainerHeight) <= 1, $"Fail : Expected grid container height is '{secondGridContainerHeight}' but getting '{totalRowHeightOfSecondGridContainer}'");
				}

				//---------Check for grid container width greater than the sum of 2 fix and 2 resizable column width---------
				var sectionIdOfFourthGridContainer = "6b7a33c6-5d32-4de3-b9ce-92411e03329b";
				// The fourth container is expected at 250 high, with rows of 10 + 50 + 175 + 15 =
				// 250.
				var fourthGridContainer = wait.GetElementByCssSelector($"section#{sectionIdOfFourthGridContainer} .GridTableContainer");
				var fourthGridContainerHeight = fourthGridContainer.Size.Height;
				exceptions.Execute(AssertWidthOfFourthGridContainer);
				void AssertWidthOfFourthGridContainer()
				{
					FrameworkUnitTestAssertion.Assert(fourthGridContainerHeight.Equals(250), $"Fail : Height of container not matched. Expected height is '250' but getting {fourthGridContainerHeight}");
				}

				//Action: Get+Assert width of columns with and find total
				var totalRowHeightOfFourthGridContainer = GetRowHeightOfGridContainer(wait, sectionIdOfFourthGridContainer, 0, 10, exceptions)
														+ GetRowHeightOfGridContainer(wait, sectionIdOfFourthGridContainer, 1, 50, exceptions)
														+ GetRowHeightOfGridContainer(wait, sectionIdOfFourthGridContainer, 2, 175, exceptions)
														+ GetRowHeightOfGridContainer(wait, sectionIdOfFourthGridContainer, 3, 15, exceptions);

				exceptions.Execute(AssertTotalRowHeightOfFourthGridContainer);
				void AssertTotalRowHeightOfFourthGridContainer()
				{
					FrameworkUnitTestAssertion.Assert(totalRowHeightOfFourthGridContainer.Equals(fourthGridContainerHeight), $"Fail : Expected grid container height is '{fourthGridContainerHeight}' but getting '{totalRowHeightOfFourthGridContainer}'");
				}

				//Action: Get ok button and click to navigate further second form
				var okButton = wait.GetElementByCssSelector($"section#d0517db8-522a-42dc-9005-140652ca875e button");
				exceptions.Execute(AssertOkButton);
				void AssertOkButton()
				{
					FrameworkUnitTestAssertion.AssertNotNull(okButton, $"Fail : Ok button not found.");
				}

				// Clicking the Ok button moves the flow to the second form, where the remaining
				// containers are measured; everything before this point belongs to the first form.
				okButton.Click();
				WebElementHelper.CheckVisibility(wait, "div#spinner");
				var gridContainerTestForm2 = wait.GetElementByCssSelector("div[showing=form]");
				// Unlike the first form's check, this null check is made directly instead of
				// through the holder.
				FrameworkUnitTestAssertion.AssertNotNull(gridContainerTestForm2, "'Grid Container Test Form2' is not loaded.");

				//----------------Check for grid container post navigation-----------------
				//--------Check for grid container height less than sum of its column width - 2 resizable-------
				var sectionIdOfFifthGridContainer = "8b16ccc9-e615-417e-9164-943b701be606";
				// The fifth container is expected at 50 high, with rows of 10 + 10 + 20 + 10 = 50.
				var fifthGridContainer = wait.GetElementByCssSelector($"section#{sectionIdOfFifthGridContainer} .GridTableContainer");
				var fifthGridContainerHeight = fifthGridContainer.Size.Height;
				exceptions.Execute(AssertHeightOfFifthGridContainer);
				void AssertHeightOfFifthGridContainer()
				{
					FrameworkUnitTestAssertion.Assert(fifthGridContainerHeight.Equals(50), $"Fail : Height of container not matched. Expected height is '50' but getting {fourthGridContainerHeight}");
				}

				//Action: Get+Assert width of columns with and find total
				var totalRowHeightOfFifthGridContainer = GetRowHeightOfGridContainer(wait, sectionIdOfFifthGridContainer, 0, 10, exceptions)
													   + GetRowHeightOfGridContainer(wait, sectionIdOfFifthGridContainer, 1, 10, exceptions)
													   + GetRowHeightOfGridContainer(wait, sectionIdOfFifthGridContainer, 2, 20, exceptions)
													   + GetRowHeightOfGridContainer(wait, sectionIdOfFifthGridContainer, 3, 10, exceptions);

				exceptions.Execute(AssertTotalRowHeightOfFirstGridContainer);
				void AssertTotalRowHeightOfFirstGridContainer()
				{
					FrameworkUnitTestAssertion.Assert(totalRowHeightOfFifthGridContainer.Equals(fifthGridContainerHeight), $"Fail : Expected grid container height is '{fifthGridContainerHeight}' but getting '{totalRowHeightOfFifthGridContainer}'");
				}

				//--------Check for grid container height less than sum of its column width - 2 resizable and 2 fixed-------
				var sectionIdOfSixthGridContainer = "6d4881f7-3d2d-4531-83ac-a70be612610c";
				// The sixth container is expected at 150 high, with rows of 20 + 40 + 30 + 60 =
				// 150.
				var sixthGridContainer = wait.GetElementByCssSelector($"section#{sectionIdOfSixthGridContainer} .GridTableContainer");
				var sixthGridContainerHeight = sixthGridContainer.Size.Height;
				exceptions.Execute(AssertHeightOfSixthGridContainer);
				void AssertHeightOfSixthGridContainer()
				{
					FrameworkUnitTestAssertion.Assert(sixthGridContainerHeight.Equals(150), $"Fail : Height of container not matched. Expected height is '150' but getting {sixthGridContainerHeight}");
				}

				//Action: Get+Assert width of columns with and find total
				var totalRowHeightOfSixthGridContainer = GetRowHeightOfGridContainer(wait, sectionIdOfSixthGridContainer, 0, 20, exceptions)
													   + GetRowHeightOfGridContainer(wait, sectionIdOfSixthGridContainer, 1, 40, exceptions)
													   + GetRowHeightOfGridContainer(wait, sectionIdOfSixthGridContainer, 2, 30, exceptions)
													   + GetRowHeightOfGridContainer(wait, sectionIdOfSixthGridContainer, 3, 60, exceptions);

				exceptions.Execute(AssertTotalHeightOfSixthGridContainer);
				void AssertTotalHeightOfSixthGridContainer()
				{
					FrameworkUnitTestAssertion.Assert(totalRowHeightOfSixthGridContainer.Equals(sixthGridContainerHeight), $"Fail : Expected grid container height is '{sixthGridContainerHeight}' but getting '{totalRowHeightOfSixthGridContainer}'");
				}

				var sectionIdOfSeventhGridContainer = "6d4881f7-3d2d-4531-83ac-a70be612610c";
				var seventhGridContainer = wait.GetElementByCssSelector($"section#{sectionIdOfSeventhGridContainer} .GridTableContainer");
				var seventhGridContainerHeight = seventhGridContainer.Size.Height;
				exceptions.Execute(AssertHeightOfSeventhGridContainer);
				void AssertHeightOfSeventhGridContainer()
				{
					FrameworkUnitTestAssertion.Assert(seventhGridContainerHeight.Equals(150), $"Fail : Height of container not matched. Expected height is '150' but getting {seventhGridContainerHeight}");
				}

				var totalRowHeightOfSeventhGridContainer = GetRowHeightOfGridContainer(wait, sectionIdOfSeventhGridContainer, 0, 20, exceptions)
														 + GetRowHeightOfGridContainer(wait, sectionIdOfSeventhGridContainer, 1, 40, exceptions)
														 + GetRowHeightOfGridContainer(wait, sectionIdOfSeventhGridContainer, 2, 30, exceptions)
														 + GetRowHeightOfGridContainer(wait, sectionIdOfSeventhGridContainer, 3, 60, exceptions);

				exceptions.Execute(AssertTotalHeightOfSeventhGridContainer);
				void AssertTotalHeightOfSeventhGridContainer()
				{
					FrameworkUnitTestAssertion.Assert(totalRowHeightOfSeventhGridContainer.Equals(seventhGridContainerHeight), $"Fail : Expected grid container height is '{seventhGridContainerHeight}' but getting '{totalRowHeightOfSeventhGridContainer}'");
				}

				//Assert all exceptions
				exceptions.Assert();
			}
		}

		/// <summary>
		/// Checks grid containers placed inside the cells of a root grid. Each nested grid's width
		/// must equal its root column's measured width and its height the root row's measured
		/// height, and its own columns and rows must add up to those same values.
		/// </summary>
		public void GridInsideGridTest()
		{
			//Adding Missing Test case
			FrameworkUnitTestAssertion.AssertTestMissing("Fail: [T-001821] Grid container fixed column width and fixed row height is changed in chrome when grid container with multiple rows and columns within another grid container.");

			// The message passed to AssertTestMissing just above nearly matches the failure
			// message of the final sum check in this test, which covers the third nested grid.
			WebTestRunner.LoginUserAndRunTest(AssertGridInsideGrid);

			void AssertGridInsideGrid(RemoteWebDriver driver)
			{
				//Initialization
				var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

				//Open the 'Layouts' folder
				var treeCommandHandler = new FolderTreeCommandHandler(driver);
				treeCommandHandler.Expand("Unit Tests")
					.Expand("UI Testing")
					.Click("Layouts")
					.Execute();

				//Run the flow named 'GridContainerFlowWithContainerLayoutAsGridConatiner'
				WebElementHelper.SearchAndClickDesignerElement(driver, wait, "GridContainerFlowWithContainerLayoutAsGridConatiner");

				var runFlowButton = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
				runFlowButton.Click();

				//Wait until the element exists
				WebElementHelper.CheckVisibility(wait, "div#spinner");
				var exceptions = new ExceptionHolder();
				var gridContainerTestForm1 = wait.GetElementByCssSelector("div[showing=form]");
				exceptions.Execute(AssertGridContainerTestForm1IsNotNull);
				void AssertGridContainerTestForm1IsNotNull()
				{
					FrameworkUnitTestAssertion.AssertNotNull(gridContainerTestForm1, "'Grid Container Test Form1' is not loaded.");
				}

				// ------------Layout Element Group--------------
				//-----Check for grid container inside grid container layout-----
				var sectionIdOfRootGridContainer = "bc169b13-199f-417a-b88c-8f871704c63d";
				// The root's column 0 is expected at 153 wide and column 3 at 227. The measured
				// values these calls return, not the constants, are what the nested grids are
				// compared with later.
				var rootContaierFirstColumnWidth = AssertAndGetGridContainerColumnWidth(wait, sectionIdOfRootGridContainer, 0, 153, exceptions);
				var rootContaierFourthColumnWidth = AssertAndGetGridContainerColumnWidth(wait, sectionIdOfRootGridContainer, 3, 227, exceptions);
				// This uses the root-specific row helper, which looks only at the direct rows of
				// the root table, so a nested grid's row with the same rowno cannot be picked up
				// in place of the root row.
				var rootContainerSecondRowHeight = GetRootContainerRowHeight(wait, sectionIdOfRootGridContainer, 1, 476, exceptions);

				//Check height & width of container in Second Layout Group's container - 1
				var sectionIdOfGridContainerInSecondRowFirstColumn = $"0bad5351-5805-44ee-adde-f7e08f401e8a";
				// First nested grid, placed in the root's second row and first column.
				var gridContainerInSecondRowFirstColumn = wait.GetElementByCssSelector($"section#{sectionIdOfGridContainerInSecondRowFirstColumn} .GridTableContainer");
				var heightOfGridContainerInSecondRowFirstColumn = gridContainerInSecondRowFirstColumn.Size.Height;
				var widthOfGridContainerInSecondRowFirstColumn = gridContainerInSecondRowFirstColumn.Size.Width;

				//Assert grid height & width with root container second layout group
				exceptions.Execute(HeightAssert);
				void HeightAssert()
				{
					FrameworkUnitTestAssertion.Assert(widthOfGridContainerInSecondRowFirstColumn.Equals(rootContaierFirstColumnWidth), $"Fail : Width of 'Grid Container In Second Row & First Column ' not matched with 'Root Container First Column' width. Expected width is '{rootContaierFirstColumnWidth}' but getting '{widthOfGridContainerInSecondRowFirstColumn}'");
				}

				exceptions.Execute(WidthAssert);
				void WidthAssert()
				{
					FrameworkUnitTestAssertion.Assert(heightOfGridContainerInSecondRowFirstColumn.Equals(rootContainerSecondRowHeight), $"Fail : Height of 'Grid Container In Second Row & First Column ' not matched with 'Root Container Second Row' height. Expected height is '{rootContainerSecondRowHeight}' but getting '{heightOfGridContainerInSecondRowFirstColumn}'");
				}

				//Assert size of columns with container row & width
				var totalColumnsHeightOfGridContainerInSecondRowFirstColumn = AssertAndGetGridContainerColumnWidth(wait, sectionIdOfGridContainerInSecondRowFirstColumn, 0, 10, exceptions)
																			+ AssertAndGetGridContainerColumnWidth(wait, sectionIdOfGridContainerInSecondRowFirstColumn, 1, 133, exceptions)
																			+ AssertAndGetGridContainerColumnWidth(wait, sectionIdOfGridContainerInSecondRowFirstColumn, 2, 10, exceptions);

				// 10 + 133 + 10 = 153, so the columns of this nested grid must fill exactly the
				// width of the root's first column.
				exceptions.Execute(AssertColumnWidth);
				void AssertColumnWidth()
				{
					FrameworkUnitTestAssertion.Assert(totalColumnsHeightOfGridContainerInSecondRowFirstColumn.Equals(widthOfGridContainerInSecondRowFirstColumn), $"Fail : Expected grid container height is '{widthOfGridContainerInSecondRowFirstColumn}' but getting '{totalColumnsHeightOfGridContainerInSecondRowFirstColumn}'");
				}

				var totalRowHeightOfGridContainerInSecondRowFirstColumn = GetRowHeightOfGridContainer(wait, sectionIdOfGridContainerInSecondRowFirstColumn, 0, 30, exceptions)
																		+ GetRowHeightOfGridContainer(wait, sectionIdOfGridContainerInSecondRowFirstColumn, 1, 416, exceptions)
																		+ GetRowHeightOfGridContainer(wait, sectionIdOfGridContainerInSecondRowFirstColumn, 2, 30, exceptions);

				// Rows of 30 + 416 + 30 = 476 must equal the root's second row height as it was
				// measured.
				exceptions.Execute(AssertRowHeight);
				void AssertRowHeight()
				{
					FrameworkUnitTestAssertion.Assert(totalRowHeightOfGridContainerInSecondRowFirstColumn.Equals(rootContainerSecondRowHeight), $"Fail : Expected grid container height is '{rootContainerSecondRowHeight}' but getting '{totalRowHeightOfGridContainerInSecondRowFirstColumn}'");
				}

				//Check height & width of container in second layout group's container - 2
				var sectionIdOfGridContainerInSecondRowFourthColumn = $"e37b078a-cf6e-4e64-96a7-109cb7c51cd8";
				// Second nested grid, placed in the root's second row and fourth column.
				var gridContainerInSecondRowFourthColumn = wait.GetElementByCssSelector($"section#{sectionIdOfGridContainerInSecondRowFourthColumn} .GridTableContainer");
				var heightOfGridContainerInSecondRowFourthColumn = gridContainerInSecondRowFourthColumn.Size.Height;
				var widthOfGridContainerInSecondRowFourthColumn = gridContainerInSecondRowFourthColumn.Size.Width;

				//Assert height & width of grid
				exceptions.Execute(AssertGridContainerHeight);
				void AssertGridContainerHeight()
				{
					FrameworkUnitTestAssertion.Assert(widthOfGridContainerInSecondRowFourthColumn.Equals(rootContaierFourthColumnWidth), $"Fail : Width of 'Grid Container In Second Row & First Column ' not matched with 'Root Container First Column' width. Expected width is '{rootContaierFourthColumnWidth}' but getting '{widthOfGridContainerInSecondRowFourthColumn}'");
				}

				exceptions.Execute(AssertGridContainerWidth);
				void AssertGridContainerWidth()
				{
					FrameworkUnitTestAssertion.Assert(heightOfGridContainerInSecondRowFourthColumn.Equals(rootContainerSecondRowHeight), $"Fail : Height of 'Grid Container In Second Row & First Column ' not matched with 'Root Container Second Row' height. Expected height is '{rootContainerSecondRowHeight}' but getting '{heightOfGridContainerInSecondRowFourthColumn}'");
				}

				//Assert size of columns with container row & width
				var totalColumnsHeightOfGridContainerInSecondRowFourthColumn = AssertAndGetGridContainerColumnWidth(wait, sectionIdOfGridContainerInSecondRowFourthColumn, 0, 10, exceptions)
																			 + AssertAndGetGridContainerColumnWidth(wait, sectionIdOfGridContainerInSecondRowFourthColumn, 1, 69, exceptions)
																			 + AssertAndGetGridContainerColumnWidth(wait, sectionIdOfGridContainerInSecondRowFourthColumn, 2, 138, exceptions)
																			 + AssertAndGetGridContainerColumnWidth(wait, sectionIdOfGridContainerInSecondRowFourthColumn, 3, 10, exceptions);

				// 10 + 69 + 138 + 10 = 227, the measured width of the root's fourth column.
				exceptions.Execute(AssertColumnWidthsum);
				void AssertColumnWidthsum()
				{
					FrameworkUnitTestAssertion.Assert(totalColumnsHeightOfGridContainerInSecondRowFourthColumn.Equals(widthOfGridContainerInSecondRowFourthColumn), $"Fail : Expected grid container height is '{widthOfGridContainerInSecondRowFourthColumn}' but getting '{totalColumnsHeightOfGridContainerInSecondRowFourthColumn}'");
				}

				var totalRowHeightOfGridContainerInSecondRowFourthColumn = GetRowHeightOfGridContainer(wait, sectionIdOfGridContainerInSecondRowFourthColumn, 0, 30, exceptions)
																		 + GetRowHeightOfGridContainer(wait, sectionIdOfGridContainerInSecondRowFourthColumn, 1, 416, exceptions)
																		 + GetRowHeightOfGridContainer(wait, sectionIdOfGridContainerInSecondRowFourthColumn, 2, 30, exceptions);

				// The rows again add up to 30 + 416 + 30 = 476, the root's second row height.
				exceptions.Execute(AssertRowwHeight);
				void AssertRowwHeight()
				{
					FrameworkUnitTestAssertion.Assert(totalRowHeightOfGridContainerInSecondRowFourthColumn.Equals(rootContainerSecondRowHeight), $"Fail : Expected grid container height is '{rootContainerSecondRowHeight}' but getting '{totalRowHeightOfGridContainerInSecondRowFourthColumn}'");
				}

				//Check height & width of container in second layout group's container - 3
				var sectionIdOfGridContainerInSecondRowSecondColumn = "20f27342-bb7c-4455-a710-cb4c99931038";
				// Third nested grid: only its height is compared with the root row; its width is
				// not measured.
				var gridContainerInSecondRowSecondColumn = wait.GetElementByCssSelector($"section#{sectionIdOfGridContainerInSecondRowSecondColumn} .GridTableContainer");
				var heightOfGridContainerInSecondRowSecondColumn = gridContainerInSecondRowSecondColumn.Size.Height;

				exceptions.Execute(AssertGridContainerHeightOfGridContainerInSecondRowSecondColumn);
				void AssertGridContainerHeightOfGridContainerInSecondRowSecondColumn()
				{
					FrameworkUnitTestAssertion.Assert(heightOfGridContainerInSecondRowSecondColumn.Equals(rootContainerSecondRowHeight), $"Fail : Height of 'Grid Container In Second Row & Second Column ' not matched with 'Root Container Second Row' height. Expected height is '{rootContainerSecondRowHeight}' but getting '{heightOfGridContainerInSecondRowFirstColumn}'");
				}

				//Assert height of grid
				var totalColumnHeightOfGridContainerInSecondRowSecondColumn = GetRowHeightOfGridContainer(wait, sectionIdOfGridContainerInSecondRowSecondColumn, 0, 30, exceptions)
																			+ GetRowHeightOfGridContainer(wait, sectionIdOfGridContainerInSecondRowSecondColumn, 1, 66, exceptions)
																			+ GetRowHeightOfGridContainer(wait, sectionIdOfGridContainerInSecondRowSecondColumn, 2, 30, exceptions)
																			+ GetRowHeightOfGridContainer(wait, sectionIdOfGridContainerInSecondRowSecondColumn, 3, 128, exceptions)
																			+ GetRowHeightOfGridContainer(wait, sectionIdOfGridContainerInSecondRowSecondColumn, 4, 132, exceptions)
																			+ GetRowHeightOfGridContainer(wait, sectionIdOfGridContainerInSecondRowSecondColumn, 5, 16, exceptions)
																			+ GetRowHeightOfGridContainer(wait, sectionIdOfGridContainerInSecondRowSecondColumn, 6, 66, exceptions);

				//Assert that second row in second layout group has been resized properly 
				exceptions.Execute(AssertColumnHeightInSecondRowSecondColumn);
				void AssertColumnHeightInSecondRowSecondColumn()
				{
					FrameworkUnitTestAssertion.Assert(totalColumnHeightOfGridContainerInSecondRowSecondColumn.Equals(rootContainerSecondRowHeight), $"Fail : [T-001821] Grid container fixed column width and fixed row height is changed in chrome when container with multiple rows and columns within another grid container.");
				}

				//Assert all exceptions
				exceptions.Assert();
			}
		}

		/// <summary>
		/// Uses the same flow as the nested grid test but works on the root's second and fourth
		/// columns and its third row, and on the grids nested there.
		/// </summary>
		public void NestedGridConatinerMaxAndMinTest()
		{
			WebTestRunner.LoginUserAndRunTest(AssertNestedGridConatinerMaxAndMinTest);
			void AssertNestedGridConatinerMaxAndMinTest(RemoteWebDriver driver)
			{
				//Initialization
				var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

				//Open the 'Layouts' folder
				var treeCommandHandler = new FolderTreeCommandHandler(driver);
				treeCommandHandler.Expand("Unit Tests")
					.Expand("UI Testing")
					.Click("Layouts")
					.Execute();

				//Run the flow named 'GridContainerFlowWithContainerLayoutAsGridConatiner'
				WebElementHelper.SearchAndClickDesignerElement(driver, wait, "GridContainerFlowWithContainerLayoutAsGridConatiner");

				var runFlowButton = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
				runFlowButton.Click();

				//Wait until the element exists
				WebElementHelper.CheckVisibility(wait, "div#spinner");
				var exceptions = new ExceptionHolder();
				var gridContainerTestForm1 = wait.GetElementByCssSelector("div[showing=form]");
				exceptions.Execute(AssertGridContainerTestForm1IsNotNull);
				void AssertGridContainerTestForm1IsNotNull()
				{
					FrameworkUnitTestAssertion.AssertNotNull(gridContainerTestForm1, "'Grid Container Test Form1' is not loaded.");
				}

				var sectionIdOfRootGridContainer = "bc169b13-199f-417a-b88c-8f871704c63d";
				// The root's column 1 is expected at 226 wide, column 3 at 227, and row 2 at 69
				// high.
				var rootContaierSecondColumnWidth = AssertAndGetGridContainerColumnWidth(wait, sectionIdOfRootGridContainer, 1, 226, exceptions);
				var rootContaierFourthColumnWidth = AssertAndGetGridContainerColumnWidth(wait, sectionIdOfRootGridContainer, 3, 227, exceptions);
				var rootContainerThirdRowHeight = GetRootContainerRowHeight(wait, sectionIdOfRootGridContainer, 2, 69, exceptions);

				//Check height & width of container in Third Layout Group's container - 1
				var sectionIdOfGridContainerInSecondColumnThirdRow = $"cb14cfd1-c34c-4a9f-b972-972f11168f09";
				// Grid nested in the root's second column and third row.
				var gridContainerInSecondColumnThirdRow = wait.GetElementByCssSelector($"section#{sectionIdOfGridContainerInSecondColumnThirdRow} .GridTableContainer");
				var heightOfGridContainerInSecondColumnThirdRow = gridContainerInSecondColumnThirdRow.Size.Height;
				var widthOfGridContainerInSecondColumnThirdRow = gridContainerInSecondColumnThirdRow.Size.Width;

				//Assert grid height & width with root container second layout group
				exceptions.Execute(AssertWidthOfGridContainerInSecondColumnThirdRow);
				void AssertWidthOfGridContainerInSecondColumnThirdRow()
				{
					FrameworkUnitTestAssertion.Assert(widthOfGridContainerInSecondColumnThirdRow.Equals(rootContaierSecondColumnWidth), $"Fail : Width of 'Grid Container In Second Row & First Column ' not matched with 'Root Container First Column' width. Expected width is '{rootContaierSecondColumnWidth}' but getting '{widthOfGridContainerInSecondColumnThirdRow}'");
				}

				exceptions.Execute(AssertHeightOfGridContainerInSecondColumnThirdRow);
				void AssertHeightOfGridContainerInSecondColumnThirdRow()
				{
					FrameworkUnitTestAssertion.Assert(heightOfGridContainerInSecondColumnThirdRow.Equals(rootContainerThirdRowHeight), $"Fail : Height of 'Grid Container In Second Row & First Column ' not matched with 'Root Container Second Row' height. Expected height is '{rootContainerThirdRowHeight}' but getting '{heightOfGridContainerInSecondColumnThirdRow}'");
				}

				//Assert size of columns with container row & width
				var totalColumnWidthOfGridContainerInSecondColumnAndThirdRow = AssertAndGetGridContainerColumnWidth(wait, sectionIdOfGridContainerInSecondColumnThirdRow, 0, 20, exceptions)
																			 + AssertAndGetGridContainerColumnWidth(wait, sectionIdOfGridContainerInSecondColumnThirdRow, 1, 186, exceptions)
																			 + AssertAndGetGridContainerColumnWidth(wait, sectionIdOfGridContainerInSecondColumnThirdRow, 2, 20, exceptions);

				// 20 + 186 + 20 = 226, the measured width of the root's second column.
				exceptions.Execute(AssertTotalColumnWidthOfGridContainerInSecondColumnAndThirdRow);
				void AssertTotalColumnWidthOfGridContainerInSecondColumnAndThirdRow()
				{
					FrameworkUnitTestAssertion.Assert(totalColumnWidthOfGridContainerInSecondColumnAndThirdRow.Equals(rootContaierSecondColumnWidth), $"Fail : Total width of 'Grid Container In Second Row & First Column ' not matched with 'Root Container Second Column' width. Expected width is '{rootContaierSecondColumnWidth}' but getting '{totalColumnWidthOfGridContainerInSecondColumnAndThirdRow}'");
				}

				var totalRowHeightOfGridContainerInSecondColumnAndThirdRow = GetRowHeightOfGridContainer(wait, sectionIdOfGridContainerInSecondColumnThirdRow, 0, 20, exceptions)
																		   + GetRowHeightOfGridContainer(wait, sectionIdOfGridContainerInSecondColumnThirdRow, 1, 29, exceptions)
																		   + GetRowHeightOfGridContainer(wait, sectionIdOfGridContainerInSecondColumnThirdRow, 2, 20, exceptions);

				// 20 + 29 + 20 = 69, the measured height of the root's third row.
				exceptions.Execute(AssertTotalRowHeightOfGridContainerInSecondColumnAndThirdRow);
				void AssertTotalRowHeightOfGridContainerInSecondColumnAndThirdRow()
				{
					FrameworkUnitTestAssertion.Assert(totalRowHeightOfGridContainerInSecondColumnAndThirdRow.Equals(rootContainerThirdRowHeight), $"Fail : Expected grid container height is '{rootContainerThirdRowHeight}' but getting '{totalRowHeightOfGridContainerInSecondColumnAndThirdRow}'");
				}

				//Check height & width of container in second layout group's container - 2
				var sectionIdOfGridContainerInFourthColumnAndThirdRow = "f38383e6-0630-4341-9452-9ec7ae83fe3e";
				// Grid nested in the root's fourth column and third row.
				var gridContainerInFourthColumnAndThirdRow = wait.GetElementByCssSelector($"section#{sectionIdOfGridContainerInFourthColumnAndThirdRow} .GridTableContainer");
				var heightOfGridContainerInFourthColumnAndThirdRow = gridContainerInFourthColumnAndThirdRow.Size.Height;
				var widthOfGridContainerInFourthColumnAndThirdRow = gridContainerInFourthColumnAndThirdRow.Size.Width;

				//Assert height & width of grid
				exceptions.Execute(AssertWidthOfGridContainerInFourthColumnAndThirdRow);
				void AssertWidthOfGridContainerInFourthColumnAndThirdRow()
				{
					FrameworkUnitTestAssertion.Assert(widthOfGridContainerInFourthColumnAndThirdRow.Equals(rootContaierFourthColumnWidth), $"Fail : Width of 'Grid Container In Third Row & Fourth Column ' not matched with 'Root Container First Column' width. Expected width is '{rootContaierFourthColumnWidth}' but getting '{widthOfGridContainerInFourthColumnAndThirdRow}'");
				}

				exceptions.Execute(AssertHeightOfGridContainerInFourthColumnAndThirdRow);
				void AssertHeightOfGridContainerInFourthColumnAndThirdRow()
				{
					FrameworkUnitTestAssertion.Assert(heightOfGridContainerInFourthColumnAndThirdRow.Equals(rootContainerThirdRowHeight), $"Fail : Height of 'Grid Container In Third Row & Fourth Column ' not matched with 'Root Container Second Row' height. Expected height is '{rootContainerThirdRowHeight}' but getting '{heightOfGridContainerInFourthColumnAndThirdRow}'");
				}

				//Assert size of columns with container row & width
				var totalColumnWidthOfGridContainerInFourthColumnAndThirdRow = AssertAndGetGridContainerColumnWidth(wait, sectionIdOfGridContainerInFourthColumnAndThirdRow, 0, 30, exceptions)
																			 + AssertAndGetGridContainerColumnWidth(wait, sectionIdOfGridContainerInFourthColumnAndThirdRow, 1, 167, exceptions)
																			 + AssertAndGetGridContainerColumnWidth(wait, sectionIdOfGridContainerInFourthColumnAndThirdRow, 2, 30, exceptions);

				// 30 + 167 + 30 = 227, the measured width of the root's fourth column.
				exceptions.Execute(AssertTotalColumnWidthOfGridContainerInFourthColumnAndThirdRow);
				void AssertTotalColumnWidthOfGridContainerInFourthColumnAndThirdRow()
				{
					FrameworkUnitTestAssertion.Assert(totalColumnWidthOfGridContainerInFourthColumnAndThirdRow.Equals(rootContaierFourthColumnWidth), $"Fail : Total width of 'Grid Container In Third Row & Fourth Column ' not matched with 'Root Container Second Column' width. Expected width is '{rootContaierFourthColumnWidth}' but getting '{totalColumnWidthOfGridContainerInFourthColumnAndThirdRow}'");
				}

				var totalRowHeightOfGridContainerInFourthColumnAndThirdRow = GetRowHeightOfGridContainer(wait, sectionIdOfGridContainerInFourthColumnAndThirdRow, 0, 30, exceptions)
																		   + GetRowHeightOfGridContainer(wait, sectionIdOfGridContainerInFourthColumnAndThirdRow, 1, 9, exceptions)
																		   + GetRowHeightOfGridContainer(wait, sectionIdOfGridContainerInFourthColumnAndThirdRow, 2, 30, exceptions);

				// 30 + 9 + 30 = 69: the middle row takes only what remains after the two 30-pixel
				// rows have been given their height.
				exceptions.Execute(AssertTotalRowHeightOfGridContainerInFourthColumnAndThirdRow);
				void AssertTotalRowHeightOfGridContainerInFourthColumnAndThirdRow()
				{
					FrameworkUnitTestAssertion.Assert(totalRowHeightOfGridContainerInFourthColumnAndThirdRow.Equals(rootContainerThirdRowHeight), $"Fail : Expected grid container height is '{rootContainerThirdRowHeight}' but getting '{totalRowHeightOfGridContainerInFourthColumnAndThirdRow}'");
				}

				//Assert all exceptions
				exceptions.Assert();
			}
		}

		/// <summary>
		/// Checks a grid whose middle columns and rows grow: the growing ones must exceed their set
		/// sizes, and the columns and rows must still add up to the container's width and height. A
		/// second case checks a grid nested in a fixed column of an outer grid.
		/// </summary>
		public void TestGridContainerWithColumnTypeAsGrow()
		{
			WebTestRunner.LoginUserAndRunTest(AssertTestGridContainerWithColumnTypeAsGrow);
			void AssertTestGridContainerWithColumnTypeAsGrow(RemoteWebDriver driver)
			{
				//Initialization
				var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

				//Open the 'Layouts' folder
				var treeCommandHandler = new FolderTreeCommandHandler(driver);
				treeCommandHandler.Expand("Unit Tests")
					.Expand("UI Testing")
					.Click("Layouts")
					.Execute();

				//Run the flow named 'GridWebTestForGrowColumnAndRow'
				WebElementHelper.SearchAndClickDesignerElement(driver, wait, "GridWebTestForGrowColumnAndRow");

				var runFlowButton = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
				runFlowButton.Click();

				//Wait until the element exists
				WebElementHelper.CheckVisibility(wait, "div#spinner");
				var exceptions = new ExceptionHolder();
				var gridContainerTestForm1 = wait.GetElementByCssSelector("div[showing=form]");
				exceptions.Execute(AssertGridContainerTestForm1IsNotNull);
				void AssertGridContainerTestForm1IsNotNull()
				{
					FrameworkUnitTestAssertion.AssertNotNull(gridContainerTestForm1, "'Grid Container Test Form1' is not loaded.");
				}

				//----------Check grid container with columns asign as grow here 2nd and 3rd column as grow column-----------
				var sectionIdOfFirstGridContainer = "c1566128-5a4e-4e56-9f4a-ce4e7926072f";
				var firstGridContainer = wait.GetElementByCssSelector($"section#{sectionIdOfFirstGridContainer} .GridTableContainer");
				// The first container is expected at 230 wide and 250 high.
				var widthOfFirstGridContainer = firstGridContainer.Size.Width;
				var heightOfFirstGridContainer = firstGridContainer.Size.Height;

				exceptions.Execute(AssertHeightOfFirstGridContainer);
				void AssertHeightOfFirstGridContainer()
				{
					FrameworkUnitTestAssertion.Assert(heightOfFirstGridContainer.Equals(250), $"Height of first grid container not matched. Expected height is '250' but actual width of grid container is '{heightOfFirstGridContainer}'.");
				}

				exceptions.Execute(AssertWidthOfFirstGridContainer);
				void AssertWidthOfFirstGridContainer()
				{
					FrameworkUnitTestAssertion.Assert(widthOfFirstGridContainer.Equals(230), $"Fail : Width of container not matched. Expected width is '100' but getting {widthOfFirstGridContainer}");
				}

				//Action: Get width of columns one by one with asserting its size with and find total
				var firstColumnWidthOfFirstGridContainer = AssertAndGetGridContainerColumnWidth(wait, sectionIdOfFirstGridContainer, 0, 30, exceptions);
				// The columns are expected at 30, 24, 73, 73 and 30; the two 73s are the grow
				// columns, which the checks below also require to be wider than 30.
				var secondColumnWidthOfFirstGridcontainer = AssertAndGetGridContainerColumnWidth(wait, sectionIdOfFirstGridContainer, 1, 24, exceptions);
				var thirdGrowColumnWidthOfFirstGridcontainer = AssertAndGetGridContainerColumnWidth(wait, sectionIdOfFirstGridContainer, 2, 73, exceptions);
				var fourthGrowColumnWidthOfFirstGridcontainer = AssertAndGetGridContainerColumnWidth(wait, sectionIdOfFirstGridContainer, 3, 73, exceptions);
				var fourthColumnWidthOfFirstGridcontainer = AssertAndGetGridContainerColumnWidth(wait, sectionIdOfFirstGridContainer, 4, 30, exceptions);

				exceptions.Execute(AssertExpectedWidthThirdGrowColumn);
				void AssertExpectedWidthThirdGrowColumn()
				{
					FrameworkUnitTestAssertion.Assert(thirdGrowColumnWidthOfFirstGridcontainer > 30, $"Fail : Width of grow column should be greater than its specified size not less than it. Expected width of column should be '30' but getting width '{thirdGrowColumnWidthOfFirstGridcontainer}' is less than it.");
				}

				exceptions.Execute(AssertExpectedWidthFourthGrowColumn);
				void AssertExpectedWidthFourthGrowColumn()
				{
					FrameworkUnitTestAssertion.Assert(fourthGrowColumnWidthOfFirstGridcontainer > 30, $"Fail : Width of grow column should be greater than its specified size not less than it. Expected width of column should be '30' but getting width '{fourthGrowColumnWidthOfFirstGridcontainer}' is less than it.");
				}

				// 30 + 24 + 73 + 73 + 30 = 230, compared exactly with the container width.
				var totalWidthOfColumnsOfFirstGridContainer = firstColumnWidthOfFirstGridContainer
															+ secondColumnWidthOfFirstGridcontainer
															+ thirdGrowColumnWidthOfFirstGridcontainer
															+ fourthGrowColumnWidthOfFirstGridcontainer
															+ fourthColumnWidthOfFirstGridcontainer;

				exceptions.Execute(AssertTotalColumnWidth);
				void AssertTotalColumnWidth()
				{
					FrameworkUnitTestAssertion.Assert(totalWidthOfColumnsOfFirstGridContainer.Equals(widthOfFirstGridContainer), $"Fail : Expected grid container width is '{widthOfFirstGridContainer}' but getting '{totalWidthOfColumnsOfFirstGridContainer}'");
				}

				// The rows are expected at 30, 32, 63, 95 and 30, each within one pixel because
				// the row helper uses IsEqual.
				var firstRowHeightOfFirstGridcontainer = GetRowHeightOfGridContainer(wait, sectionIdOfFirstGridContainer, 0, 30, exceptions);
				var secondRowHeightOfFirstGridcontainer = GetRowHeightOfGridContainer(wait, sectionIdOfFirstGridContainer, 1, 32, exceptions);
				var thirdGrowRowHeightOfFirstGridcontainer = GetRowHeightOfGridContainer(wait, sectionIdOfFirstGridContainer, 2, 63, exceptions);
				var fourthGrowRowHeightOfFirstGridcontainer = GetRowHeightOfGridContainer(wait, sectionIdOfFirstGridContainer, 3, 95, exceptions);
				var fivethRowWidthOfFirstGridcontainer = GetRowHeightOfGridContainer(wait, sectionIdOfFirstGridContainer, 4, 30, exceptions);

				exceptions.Execute(AssertExpectedHeightThirdGrowRow);
				void AssertExpectedHeightThirdGrowRow()
				{
					FrameworkUnitTestAssertion.Assert(thirdGrowRowHeightOfFirstGridcontainer > 20, $"Fail : Width of grow column should be greater than its specified size not less than it. Expected width of column should be '30' but getting width '{thirdGrowColumnWidthOfFirstGridcontainer}' is less than it.");
				}

				exceptions.Execute(AssertExpectedWidthFourhGrowRow);
				void AssertExpectedWidthFourhGrowRow()
				{
					FrameworkUnitTestAssertion.Assert(fourthGrowRowHeightOfFirstGridcontainer > 30, $"Fail : Width of grow column should be greater than its specified size not less than it. Expected width of column should be '30' but getting width '{fourthGrowColumnWidthOfFirstGridcontainer}' is less than it.");
				}

				// 30 + 32 + 63 + 95 + 30 = 250. The total is compared through IsEqual, so a total
				// of 249 or 251 also passes.
				var totalHeightOfRowsOfFirstGridContainer = firstRowHeightOfFirstGridcontainer
														  + secondRowHeightOfFirstGridcontainer
														  + thirdGrowRowHeightOfFirstGridcontainer
														  + fourthGrowRowHeightOfFirstGridcontainer
														  + fivethRowWidthOfFirstGridcontainer;

				exceptions.Execute(AssertTotalRowHeight);
				void AssertTotalRowHeight()
				{
					FrameworkUnitTestAssertion.Assert(IsEqual(totalHeightOfRowsOfFirstGridContainer, heightOfFirstGridContainer), $"Fail :Total rows height of grid container does not matched with actual grid conatiner height. Expected grid container height is '{heightOfFirstGridContainer}' but getting '{totalHeightOfRowsOfFirstGridContainer}'");
				}

				//Next case: Grid container with its first column as fixed and second column grid container grow grid container should have its column equal as the size of outer grid container
				var sectionIdOfFirstColumnOfOuterGridContainer = "bb2724eb-9025-4297-942e-d929df835725";
				// The outer column and the inner grid are addressed by two different section ids:
				// the first gives the column width and the second the inner grid.
				var sectionIdOfInnerGridContiainerWithinOuterGridContiainer = "5cdcaed8-6d17-4e2c-99f3-801a76ed1854";

				//Assert insde grid container width
				var widthOfFirstColumnOfOuterGridContainer = AssertAndGetGridContainerColumnWidth(wait, sectionIdOfFirstColumnOfOuterGridContainer, 0, 200, exceptions);

				//Action: Get+Assert width of inner grid container
				var innerGridContainerTables = wait.GetElementByCssSelector($"section#{sectionIdOfInnerGridContiainerWithinOuterGridContiainer} .GridTableContainer");
				// The inner grid's width must equal the outer column's measured width, which is
				// expected to be 200.
				var widthOfInnerGridContainer = innerGridContainerTables.Size.Width;

				exceptions.Execute(AssertWidthOfInnerGrid);
				void AssertWidthOfInnerGrid()
				{
					FrameworkUnitTestAssertion.Assert(widthOfInnerGridContainer.Equals(widthOfFirstColumnOfOuterGridContainer), $"Fail : Width should be matched with outer grid firstcolumn width. Expected width is '{widthOfFirstColumnOfOuterGridContainer}' and actual width is '{widthOfInnerGridContainer}'");
				}

				var growColumnWidthOfInnerGridContainer = AssertAndGetGridContainerColumnWidth(wait, sectionIdOfInnerGridContiainerWithinOuterGridContiainer, 1, 400, exceptions); //Expected width is 400 px (50% of the 800 actual size of inner grid container)
				var firstColumnWidthInnerGridContainer = AssertAndGetGridContainerColumnWidth(wait, sectionIdOfInnerGridContiainerWithinOuterGridContiainer, 0, 30, exceptions);
				// The columns add up to 400 + 30 = 430, more than the 200-pixel inner grid, and
				// the check below requires exactly that.
				var totalColumnsWidthOfInnerGridContainer = growColumnWidthOfInnerGridContainer + firstColumnWidthInnerGridContainer;

				//Assert: Width of grow column is set as 50% of the size of inner grid container size only
				exceptions.Execute(AssertTotalWidthOfInnerGrid);
				void AssertTotalWidthOfInnerGrid()
				{
					FrameworkUnitTestAssertion.Assert(totalColumnsWidthOfInnerGridContainer > widthOfFirstColumnOfOuterGridContainer && totalColumnsWidthOfInnerGridContainer > widthOfInnerGridContainer, $"Fail : Total width of inner grid container should be greater than width of inner grid container.");
				}

				exceptions.Execute(AssertExpectedWidthOfInnerGridContiainer);
				void AssertExpectedWidthOfInnerGridContiainer()
				{
					FrameworkUnitTestAssertion.Assert(growColumnWidthOfInnerGridContainer.Equals(400), $"Fail : Width of grow column should be 400px not less than it. Expected width is '400px' and actual width is '{growColumnWidthOfInnerGridContainer}px'");
				}

				//Assert all exceptions
				exceptions.Assert();
			}
		}

		#region Test methods

		/// <summary>
		/// Tolerance compare: true when a and b differ by at most one, so 99 or 101 against 100
		/// passes and 98 fails. The order of the arguments does not matter.
		/// </summary>
		bool IsEqual(int a, int b)
		{
			return Math.Abs(a - b) <= 1;
		}

		/// <summary>
		/// Finds a row of the root table by rowno, records an exact height check through the
		/// holder, and returns the measured height so callers can compare nested grids against it.
		/// </summary>
		int GetRootContainerRowHeight(WebDriverWait waitableDriver, string sectionIdOfGridContainer, int rowNumber, int expectedRowHeight, ExceptionHolder exceptions)
		{
			// Method to return FirstElementChild, Row, present in the RootContainer from row number specified to check height of row
			IWebElement gridRow(IWebDriver d)
			{
				var js = d as IJavaScriptExecutor;
				// Selects the table by id rather than the section, and walks only tbody's direct
				// children, so a nested grid's row with the same rowno is never matched. [0] of an
				// empty set is undefined, which comes back as null.
				return ((js != null) ? (IWebElement)js.ExecuteScript($"return $('table#{sectionIdOfGridContainer}').children('tbody').children('.GridRow[rowno=\"{rowNumber}\"]')[0]") : null);
			}

			// The local function is the condition and takes the driver as its argument; the row it
			// returns is the element whose height is read.
			var gridContainerRow = waitableDriver.UntilWithoutTimeout(gridRow);
			var gridContainerRowHeight = gridContainerRow.Size.Height;

			exceptions.Execute(AssertSizeOfContainerRow);
			void AssertSizeOfContainerRow()
			{
				FrameworkUnitTestAssertion.Assert(gridContainerRowHeight.Equals(expectedRowHeight), $"Fail : Expected height is '{expectedRowHeight}' but getting '{gridContainerRowHeight}'");
			}

			// The measured height is returned, not expectedRowHeight, so nested-grid comparisons
			// use what was actually rendered.
			return gridContainerRowHeight;
		}

		/// <summary>
		/// Finds a row by rowno under the section's GridTableContainer, records a check that its
		/// height is within one pixel of the expected value, and returns the measured height for
		/// the caller's total.
		/// </summary>
		int GetRowHeightOfGridContainer(WebDriverWait waitableDriver, string sectionIdOfGridContainer, int rowNumber, int expectedRowHeight, ExceptionHolder exceptions)
		{
			//Get row of gridcontainer: compute zero based index (as shown in flow) and row are place in section element placed within layout element
			var gridContainerRowHeight = waitableDriver.GetElementByCssSelector($"section#{sectionIdOfGridContainer} .GridTableContainer .GridRow[rowno='{rowNumber}']");
			// The descendant selector matches rows at any depth under the section's container; the
			// height is read from the element the helper returns for that selector.
			var gridContainerRowHeightHeight = gridContainerRowHeight.Size.Height;

			//Fct: Check for row height of grid container and expected height
			exceptions.Execute(AssertHeightOfRow);
			void AssertHeightOfRow()
			{
				// IsEqual allows one pixel each way, so an 80-pixel row passes when measured at 79
				// or 81.
				FrameworkUnitTestAssertion.Assert(IsEqual(gridContainerRowHeightHeight, expectedRowHeight), $"Fail : Expected height is '{expectedRowHeight}' but getting '{gridContainerRowHeightHeight}'");
			}

			return gridContainerRowHeightHeight;
		}

		/// <summary>
		/// Finds a cell with the given colindex under the section's GridTableContainer, records an
		/// exact width check, and returns the measured width, so totals built from it reflect what
		/// was rendered rather than the expected numbers.
		/// </summary>
		int AssertAndGetGridContainerColumnWidth(WebDriverWait waitableDriver, string sectionIdOfGridContainer, int columnNumber, int expectedColumnWidth, ExceptionHolder exceptions)
		{
			//Get column of gridcontainer
			var gridContainerColumn = waitableDriver.GetElementByCssSelector($"section#{sectionIdOfGridContainer} .GridTableContainer td[colindex='{columnNumber}']");
			var columnWitdhOfGridContainer = gridContainerColumn.Size.Width;

			//Fct: Check if width of column equal to expected width
			exceptions.Execute(AssertWidth);
			void AssertWidth()
			{
				// Exact equality: column widths get no one-pixel tolerance, unlike the row heights
				// checked by GetRowHeightOfGridContainer.
				FrameworkUnitTestAssertion.Assert(columnWitdhOfGridContainer.Equals(expectedColumnWidth), $"Fail : Expected width is '{expectedColumnWidth}' but getting '{columnWitdhOfGridContainer}'");
			}

			//Return size of autosized column
			return columnWitdhOfGridContainer;
		}

		/// <summary>
		/// Locates the text input inside the given section and asserts it directly rather than
		/// through an ExceptionHolder; the name argument is used only in the failure message.
		/// </summary>
		IWebElement FindTextboxElement(WebDriverWait waitableDriver, string sectionIdOfTextbox, string textboxElementName)
		{
			var textbox = waitableDriver.GetElementByCssSelector($"section#{sectionIdOfTextbox} input[type='text']");
			// An empty object array is passed as the formatting arguments of the message.
			FrameworkUnitTestAssertion.AssertNotNull(textbox, $"Fail : '{textboxElementName}' element not found", new object[0]);
			return textbox;
		}

		/// <summary>
		/// Finds a row by rowno inside an already located grid element, records a height check, and
		/// returns the row so that cell checks can search within it.
		/// </summary>
		private static IWebElement AssertRowHeight(IWebElement gridContainer, int rowNo, double expectedHeight, ExceptionHolder exceptions)
		{
			// Get rows from grid container for further check
			var row = gridContainer.FindElement(By.CssSelector($".GridRow[rowno='{rowNo}']"));
			exceptions.Execute(AssertMethod);
			void AssertMethod()
			{
				// The expected height is a double and the rendered height a whole pixel count, so
				// a difference under 0.5 means equal: 30 against 30 passes, 31 fails.
				FrameworkUnitTestAssertion.Assert(Math.Abs(expectedHeight - row.Size.Height) < 0.5, $"Grid Row({rowNo}) height is not equal to expected, Expected:{expectedHeight}, Found:{row.Size.Height}");
			}

			return row;
		}
		/// <summary>
		/// Finds the cell with colindex colNo inside the given row and records an exact
		/// width-and-height check; rowNo is used only in the failure message.
		/// </summary>
		private static IWebElement AssertCellSize(IWebElement row, int colNo, int rowNo, Size expected, ExceptionHolder exceptions)
		{
			//Get column cell under row present in grid container
			var col = row.FindElement(By.CssSelector($"td[colindex='{colNo}']"));
			exceptions.Execute(AssertMethod);
			void AssertMethod()
			{
				// Size equality compares both dimensions, so a 75 by 30 expectation fails against
				// 75 by 31.
				FrameworkUnitTestAssertion.Assert(
					expected == col.Size,
					$"Grid Column({colNo}), Row({rowNo})  is not equal to expected, Expected:{{{expected}}}, Found:{{{col.Size}}}");
			}

			return col;
		}

		/// <summary>
		/// Reads background-position through jQuery for the table with the given id and returns it
		/// as a string; it asserts nothing itself, and each caller compares the result.
		/// </summary>
		private string AssertBackgroundPosition(RemoteWebDriver driver, string sectionIdOfGridContainerTable)
		{
			//Get background-position property value and convert it to string
			var getbackgroundPosition = driver.ExecuteScript($"return $(\"table[id='{sectionIdOfGridContainerTable}']\").css('background-position')");
			// Convert.ToString turns a null script result into an empty string, so a missing table
			// leads to a failed comparison with a value like 0% 0% rather than a null reference.
			var backgroundPosition = Convert.ToString(getbackgroundPosition);
			return backgroundPosition;
		}
		#endregion
	}
}
