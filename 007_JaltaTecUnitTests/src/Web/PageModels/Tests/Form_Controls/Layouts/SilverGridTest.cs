/*
 * Drives browser-based NUnit tests of the grid layout control through Selenium. Each test hands a
 * lambda to WebTestRunner.RunTest, which supplies the driver. The lambda opens a RunFlowPage by
 * flow ID, looks up components on it by fixed IDs and asserts on them. Separate tests cover cell
 * sizing, visibility and enablement rules, display styling and validation display, and they share
 * no state. Within a test the order matters: typing, clicking and WaitForFormSubmit change the
 * page, so each lookup or assertion comes after the step whose effect it checks.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;

using TorveNor.Utilities.FrameworkUnitTests;

using NUnit.Framework;

using OpenQA.Selenium.Remote;

using Welnotec.Components;

using System.Collections.Generic;
namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Layouts
{
	/// <summary>
	/// The category attribute files these tests under form controls and form layouts, and the
	/// fixture attribute lets NUnit discover the class.
	/// </summary>
	[FrameworkUnitTestCategory("Form Controls", "Form Layouts")]
	[TestFixture]
	public class SilverGridTest
	{
		/// <summary>
		/// Runs once before any test in the fixture, so the Selenium configuration check happens
		/// before a page is opened.
		/// </summary>
		[OneTimeSetUp]
		public void Init() => WebTestsHelper.CheckIfSelenimumIsConfigured();
		[Test]
		public void ControlsSizeTest()
		{
			// All page work sits inside the lambda because the driver is only available as its
			// parameter.
			WebTestRunner.RunTest(driver =>
			{
				// The flow ID picks the page to open, and the component IDs below are looked up on
				// that page.
				RunFlowPage moduleTestPageModels = new RunFlowPage(driver, "02ecb39d-13ff-11e9-b150-e0d55e9239a6");
				SilverGrid silverGrid = moduleTestPageModels.GetComponentByID<SilverGrid>("3ae773a9-20ab-49a8-9ecd-c2fdd1d1a450");
				SilverLabel silverLabel = moduleTestPageModels.GetComponentByID<SilverLabel>("693434cb-53e6-48aa-b295-67458fd0a94e");
				SilverButton silverButton = moduleTestPageModels.GetComponentByID<SilverButton>("168c5d0e-1d06-43d0-8827-b43160c999cf");
				silverGrid.IsControlPresentInTheCell(silverButton.ComponentId, 0, 0);
				// Each size check pairs a control's own Size with a cell position: the label's
				// Size with 0,0 and the button's Size with 1,1.
				silverGrid.AssertControlSize(silverLabel.Size, 0, 0);
				silverGrid.AssertControlSize(silverButton.Size, 1, 1);
			});
		}

		[Test]
		public void BasicPropertyTest()
		{
			WebTestRunner.RunTest(driver =>
			{
				// This page holds four grids with different column and row definitions, plus grids
				// used further down for size, border, margin and help message checks.
				RunFlowPage moduleTestPageModels = new RunFlowPage(driver, "221e056d-c3f8-11e9-97b7-902b34399dbf");
				SilverGrid grid1 = moduleTestPageModels.GetComponentByID<SilverGrid>("a8d08e32-3450-488c-b384-d331b5b870a1");
				SilverGrid grid2 = moduleTestPageModels.GetComponentByID<SilverGrid>("0064a2b7-4e61-4ef4-a797-9ed53412b1f9");
				SilverGrid grid3 = moduleTestPageModels.GetComponentByID<SilverGrid>("27380f26-ab8b-4d34-9504-25de2769982e");
				SilverGrid grid4 = moduleTestPageModels.GetComponentByID<SilverGrid>("1b81f70a-7a5e-4e2a-8a0f-6da9429be1d8");

				// The same two layout objects describe both the columns and the rows of grid1.
				// They are checked against 200 for columns and 150 for rows, the width and height
				// that the fixed-size grid below is asserted to load with.
				GridCellLayout c1r1Cell = new GridCellLayout
				{
					RequestedSize = 40,
					resizeType = ResizeType.Resize
				};

				GridCellLayout c2r2Cell = new GridCellLayout
				{
					RequestedSize = 65,
					resizeType = ResizeType.Resize
				};

				grid1.AssertGridColumns(new List<GridCellLayout>() {
					c1r1Cell, c2r2Cell
				}, 200);

				grid1.AssertGridRows(new List<GridCellLayout>() {
					c1r1Cell, c2r2Cell
				}, 150);

				// New instances are built rather than changing the earlier ones, so each grid's
				// expected list stands on its own. For grid2 the first two entries switch to Grow
				// and a third Resize entry of 20 is added.
				c1r1Cell = new GridCellLayout
				{
					RequestedSize = 40,
					resizeType = ResizeType.Grow
				};

				c2r2Cell = new GridCellLayout
				{
					RequestedSize = 65,
					resizeType = ResizeType.Grow
				};
				GridCellLayout c3Cell = new GridCellLayout
				{
					RequestedSize = 20,
					resizeType = ResizeType.Resize
				};

				grid2.AssertGridColumns(new List<GridCellLayout>() {
					c1r1Cell, c2r2Cell, c3Cell
				}, 200);

				grid2.AssertGridRows(new List<GridCellLayout>() {
					c1r1Cell, c2r2Cell, c3Cell
				}, 150);

				// For grid3 the two Grow entries are kept, and a Fixed entry of 50 and a Resize
				// entry of 1 are appended, giving four columns and four rows.
				c1r1Cell = new GridCellLayout
				{
					RequestedSize = 40,
					resizeType = ResizeType.Grow
				};

				c2r2Cell = new GridCellLayout
				{
					RequestedSize = 65,
					resizeType = ResizeType.Grow
				};
				c3Cell = new GridCellLayout
				{
					RequestedSize = 50,
					resizeType = ResizeType.Fixed
				};
				GridCellLayout c4Cell = new GridCellLayout
				{
					RequestedSize = 1,
					resizeType = ResizeType.Resize
				};

				grid3.AssertGridColumns(new List<GridCellLayout>() {
					c1r1Cell, c2r2Cell, c3Cell, c4Cell
				}, 200);

				grid3.AssertGridRows(new List<GridCellLayout>() {
					c1r1Cell, c2r2Cell, c3Cell, c4Cell
				}, 150);

				// For grid4 there are six entries in this order: Grow 40, Grow 65, Resize 10,
				// Fixed 50, Fixed 20 and Resize 10. This mixes all three resize types twice over.
				c1r1Cell = new GridCellLayout
				{
					RequestedSize = 40,
					resizeType = ResizeType.Grow
				};

				c2r2Cell = new GridCellLayout
				{
					RequestedSize = 65,
					resizeType = ResizeType.Grow
				};
				c3Cell = new GridCellLayout
				{
					RequestedSize = 10,
					resizeType = ResizeType.Resize
				};
				c4Cell = new GridCellLayout
				{
					RequestedSize = 50,
					resizeType = ResizeType.Fixed
				};
				GridCellLayout c5Cell = new GridCellLayout
				{
					RequestedSize = 20,
					resizeType = ResizeType.Fixed
				};
				GridCellLayout c6Cell = new GridCellLayout
				{
					RequestedSize = 10,
					resizeType = ResizeType.Resize
				};
				// The same six-entry list is checked against 200 across the columns and 150 down
				// the rows.
				grid4.AssertGridColumns(new List<GridCellLayout>() {
					c1r1Cell, c2r2Cell, c3Cell, c4Cell, c5Cell, c6Cell
				}, 200);

				grid4.AssertGridRows(new List<GridCellLayout>() {
					c1r1Cell, c2r2Cell, c3Cell, c4Cell, c5Cell, c6Cell
				}, 150);

				var initallyVisibleDisabledGrid = moduleTestPageModels.GetComponentByID<SilverGrid>("2a7f3460-68a9-4e15-8f1f-a1fefd39e17c");
				var borderGrid = moduleTestPageModels.GetComponentByID<SilverGrid>("b0c95a00-4e40-4f7f-a5b5-00b8f0a534ac");
				var marginGrid = moduleTestPageModels.GetComponentByID<SilverGrid>("4e30ac1f-8fd1-4f4e-b542-0419e95df94f");


				// Height and width are read from Size and compared exactly, so any difference
				// fails, even a one-pixel one, and the message reports the loaded value.
				FrameworkUnitTestAssertion.Assert(initallyVisibleDisabledGrid.Size.Height == 150,
					$"Fail: SilverGrid layout is not loaded in given height. Given height '150', loaded in height '{initallyVisibleDisabledGrid.Size.Height}'");
				FrameworkUnitTestAssertion.Assert(initallyVisibleDisabledGrid.Size.Width == 200,
					$"Fail: SilverGrid layout is not loaded in given width. Given width '200', loaded in width '{initallyVisibleDisabledGrid.Size.Width}'");

				// The two inner margin checks pass the same first three arguments and swap the
				// last two, from 0,1 to 1,0.
				borderGrid.AssertInnerMargin(10, 0, 0, 0, 1);
				borderGrid.AssertInnerMargin(10, 0, 0, 1, 0);

				// Only a single value, 20, is passed for the outer margin of this grid.
				marginGrid.AssertOuterMargin(20);

				// The help message is compared with the shared constant from WebTestConstants, and
				// the message shows both strings on failure.
				FrameworkUnitTestAssertion.Assert(initallyVisibleDisabledGrid.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched on Grid container. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + initallyVisibleDisabledGrid.HelpMessage + "'");
			});
		}

		[Test]
		public void VisibilityRuleTest()
		{
			WebTestRunner.RunTest(driver =>
			{
				RunFlowPage moduleTestPageModels = new RunFlowPage(driver, "a8fb59c0-c3f6-11e9-97b7-902b34399dbf");

				SilverTextBox visibleTextBox = moduleTestPageModels.GetComponentByID<SilverTextBox>("6f09b857-c24b-46c0-828c-7616b13b3864");
				SilverTextBox disableTextBox = moduleTestPageModels.GetComponentByID<SilverTextBox>("e83a5daa-e7cb-4de8-8f23-ae11e6d06c61");
				SilverGrid disableSilverGrid = moduleTestPageModels.GetComponentByID<SilverGrid>("792946cb-bc24-4d27-b6b5-7c2b6576dc48");
				SilverButton executeActionButton = moduleTestPageModels.GetComponentByID<SilverButton>("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");

				// Before any input the grid is expected to be hidden and disabled. These checks
				// have to run before text is typed, because the typing below is what should change
				// the state.
				FrameworkUnitTestAssertion.Assert(!disableSilverGrid.IsVisible(), "Fail: SilverGrid control is still visible when InitiallyVisible is set to false.");
				FrameworkUnitTestAssertion.Assert(disableSilverGrid.IsDisabled(), "Fail: SilverGrid control is still enable when InitiallyEnable is set to false.");

				// Entering this text is the step the next assertion expects to reveal the grid.
				// The WithWait variant gives the change time to take effect after the input.
				visibleTextBox.Text = "visible";

				FrameworkUnitTestAssertion.Assert(disableSilverGrid.IsVisibleWithWait(), "Fail: SilverGrid control is not visible, even after entering 'visible' text into visibleTextBox. ");

				// Visibility and enablement are checked separately. Showing the grid is expected
				// to leave it disabled until the second textbox gets its text.
				FrameworkUnitTestAssertion.Assert(disableSilverGrid.IsDisabled(), "Fail: SilverGrid control get enabled after making SilverGrid visible.");

				disableTextBox.Text = "enable";

				FrameworkUnitTestAssertion.Assert(disableSilverGrid.IsEnabledWithWait(), "Fail: SilverGrid control is not enable, even after entering 'enable' text into disableTextBox. ");

				// Clicking the button submits the form. WaitForFormSubmit has to return before the
				// next form's grids and button are looked up, so those lookups follow it.
				executeActionButton.Click();
				moduleTestPageModels.WaitForFormSubmit();
				SilverGrid grid1 = moduleTestPageModels.GetComponentByID<SilverGrid>("f0ef18e3-724d-4fe9-b3e9-b38c90b1c21c");
				SilverGrid grid2 = moduleTestPageModels.GetComponentByID<SilverGrid>("07310f71-c9b7-403b-b442-f3304d376d6b");
				SilverPreviousButton toggleControlPreviouButton = moduleTestPageModels.GetComponentByID<SilverPreviousButton>("0556fbcf-b592-4630-9c0f-c41a45f03643");
				// On the following form, the grid with the second ID starts hidden and the one
				// with the first ID starts disabled.
				FrameworkUnitTestAssertion.Assert(!grid2.IsVisible(), "Fail: HiddenSilverGrid control is still visible when InitiallyVisible is set to false.");
				FrameworkUnitTestAssertion.Assert(grid1.IsDisabled(), "Fail: DisableSilverGrid control is still enabled when InitiallyEnable is set to false.");

				// Going back to the previous form brings the checkboxes into view. The action
				// button is looked up again with the same ID once that page has loaded.
				toggleControlPreviouButton.Click();
				moduleTestPageModels.WaitForFormSubmit();
				SilverCheckBox visibleSilverCheckBox = moduleTestPageModels.GetComponentByID<SilverCheckBox>("899aafb6-276e-455f-be4e-efbe8159ecba");
				SilverCheckBox enableSilverCheckBox = moduleTestPageModels.GetComponentByID<SilverCheckBox>("ac320566-42fd-4bf0-ae5a-b7baa2320fc0");
				SilverButton executeActionButton2 = moduleTestPageModels.GetComponentByID<SilverButton>("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");
				FrameworkUnitTestAssertion.Assert(visibleSilverCheckBox.IsLoaded, "Fail: visibleSilverCheckBox control is not loaded on form.");
				FrameworkUnitTestAssertion.Assert(enableSilverCheckBox.IsLoaded, "Fail: EnableSilverCheckBox control is not loaded on form.");

				// Both checkboxes are set to true before resubmitting. The assertions below expect
				// these values to show the hidden grid and enable the disabled one on the next
				// form.
				visibleSilverCheckBox.Value = true;
				enableSilverCheckBox.Value = true;
				executeActionButton2.Click();
				moduleTestPageModels.WaitForFormSubmit();
				// The two grids are fetched again under the same IDs as grid1 and grid2, so the
				// checks use lookups made after the second submit.
				SilverGrid grid3 = moduleTestPageModels.GetComponentByID<SilverGrid>("f0ef18e3-724d-4fe9-b3e9-b38c90b1c21c");
				SilverGrid grid4 = moduleTestPageModels.GetComponentByID<SilverGrid>("07310f71-c9b7-403b-b442-f3304d376d6b");
				FrameworkUnitTestAssertion.Assert(grid4.IsVisibleWithWait(), "Fail: HiddenSilverGrid control is not visible, even when we pass value to visibleSilverCheckBox on first form as true.");
				FrameworkUnitTestAssertion.Assert(grid3.IsEnabledWithWait(), "Fail: DisableSilverGrid control is not enabled, even when we pass value to EnableSilverCheckBox on first form as true.");
			});
		}

		[Test]
		public void DisplayAttributeTest()
		{
			WebTestRunner.RunTest(driver =>
			{
				RunFlowPage moduleTestPageModels = new RunFlowPage(driver, "d05770b8-c3ff-11e9-97b7-902b34399dbf");
				// Each grid on this page carries a different display setting: CSS class, border,
				// transparency, plain colour, or a background image with a given alignment.
				var backgroundColorGrid = moduleTestPageModels.GetComponentByID<SilverGrid>("69935e65-69cd-44d5-98a0-75ae8046fa11");
				var borderGrid = moduleTestPageModels.GetComponentByID<SilverGrid>("422f6a8a-28cd-40db-bbc2-76954027796a");
				var transparentBackgroundGrid = moduleTestPageModels.GetComponentByID<SilverGrid>("a50b1245-ec2c-452c-925d-4302b3b468d8");
				var onlyBackgroundColorGrid = moduleTestPageModels.GetComponentByID<SilverGrid>("80b6ba79-6e98-46dc-a5db-f44dd8731509");
				var backgroundImageVerticalHorizontalGrid = moduleTestPageModels.GetComponentByID<SilverGrid>("e924cd95-71ae-4859-9927-87fd260042f4");
				var backgroundImageHorizontalGrid = moduleTestPageModels.GetComponentByID<SilverGrid>("79ae3abb-cdd7-4287-b8fd-50015d60bea6");
				var backgroundImageVerticalGrid = moduleTestPageModels.GetComponentByID<SilverGrid>("c93fd567-a134-4b80-8061-ed63c9f12cb5");
				var borderColorGrid = moduleTestPageModels.GetComponentByID<SilverGrid>("104044fe-df60-4f0d-90e7-a341eab72adb");

				// The grid styled through a CSS class is checked on four properties one after
				// another, each with its own failure message.
				backgroundColorGrid.AssertCssStyle("background-color", "rgba(128, 0, 128, 1)",
					"Fail: Expected background-color is not applied on grid layout via CSS class.");
				backgroundColorGrid.AssertCssStyle("border-style", "solid",
					"Fail: Expected border-style is not applied on grid layout via CSS class.");
				backgroundColorGrid.AssertCssStyle("border-color", "rgba(0, 128, 0, 255)",
					"Fail: Expected border-color is not applied on grid layout via CSS class.");
				backgroundColorGrid.AssertCssStyle("border-width", "2px",
					"Fail: Expected border-width is not applied on grid layout via CSS class.");
				borderGrid.AssertCssStyle("border-width", "2px", "Fail: Given border width is not applied on grid layout.");
				borderGrid.AssertCssStyle("border-color", "rgba(152, 186, 255, 255)", "Fail: Given border color is not applied on grid layout.");
				borderGrid.AssertCssStyle("border-radius", "20px", "Fail: Given corner radius is not applied on grid layout.");

				// Transparency is expressed as white with an alpha of 0.
				transparentBackgroundGrid.AssertCssStyle("background-color", "rgba(255, 255, 255, 0)",
					"Fail: Expected transparent background is not applied on grid layout.");

				onlyBackgroundColorGrid.AssertCssStyle("background-color", "rgba(255, 255, 0, 1)",
					"Fail: Given background color is not applied on grid layout.");

				// The three image grids each get one horizontal and one vertical alignment check,
				// with different pairs: Right and Top, Left and Bottom, Center and Middle.
				backgroundImageVerticalHorizontalGrid.AssertHorizontalAlignedBackgroundImage(LabelAlignment.Right,
					"Fail: Given background image is not horizontally aligned to given alignment.");
				backgroundImageVerticalHorizontalGrid.AssertVerticalAlignedBackgroundImage(LabelVerticalAlignment.Top,
					"Fail: Given background image is not vertically aligned to given alignment.");


				backgroundImageHorizontalGrid.AssertHorizontalAlignedBackgroundImage(LabelAlignment.Left,
					"Fail: Given background image is not horizontally aligned to given alignment.");
				backgroundImageHorizontalGrid.AssertVerticalAlignedBackgroundImage(LabelVerticalAlignment.Bottom,
					"Fail: Given background image is not vertically aligned to given alignment.");

				backgroundImageVerticalGrid.AssertHorizontalAlignedBackgroundImage(LabelAlignment.Center,
					"Fail: Given background image is not horizontally aligned to given alignment.");
				backgroundImageVerticalGrid.AssertVerticalAlignedBackgroundImage(LabelVerticalAlignment.Middle,
					"Fail: Given background image is not vertically aligned to given alignment.");

				// The stretch check is made only on the grid aligned Right and Top.
				backgroundImageVerticalHorizontalGrid.IsBackgroundImageStretched("Fail: Given background image is not stretched.");
			});
		}

		[Test]
		public void CustomValidationStyleTest()
		{
			WebTestRunner.RunTest(driver =>
			{
				RunFlowPage moduleTestPageModels = new RunFlowPage(driver, "d54cd288-c403-11e9-97b7-902b34399dbf");
				// On this page, each grid shows the validation raised by clicking its own event
				// button, while the textbox and button involved are expected to show none.
				SilverGrid backgroundImageVerticalGrid = moduleTestPageModels.GetComponentByID<SilverGrid>("4e30ac1f-8fd1-4f4e-b542-0419e95df94f");
				SilverGrid projectColor = moduleTestPageModels.GetComponentByID<SilverGrid>("a58c9ebe-ec92-4784-8382-20be77e5968d");
				SilverTextBox mandatoryOrRegex = moduleTestPageModels.GetComponentByID<SilverTextBox>("074ce182-8564-47a2-8cd7-59a1d1800426");
				SilverTextBox warningOnly = moduleTestPageModels.GetComponentByID<SilverTextBox>("bc589555-9e8b-4082-bbc1-6e8fc842e771");
				SilverEventButton executeMayndatoryOrRegex = moduleTestPageModels.GetComponentByID<SilverEventButton>("f9208b39-2a57-4fb8-ab45-bf5cd0828b56");
				SilverEventButton executeWarningOnly = moduleTestPageModels.GetComponentByID<SilverEventButton>("4769cee2-f6fc-4a9a-8997-f9bee06914c2");

				// The grid must show no validation on load, before any button is clicked.
				FrameworkUnitTestAssertion.Assert(backgroundImageVerticalGrid.HasNoValidations(), "Fail: On load, expected no validation on grid layout.");

				// With the textbox still empty, the click is expected to raise the fatal message
				// on the grid.
				executeMayndatoryOrRegex.Click();
				FrameworkUnitTestAssertion.Assert(backgroundImageVerticalGrid.HasValidationWithMessage("Fatal Validation Rule Broken: Textbox value should contain admin."), "Fail: Grid layout does not has expected validation message.");
				FrameworkUnitTestAssertion.Assert(!mandatoryOrRegex.HasValidations(), "Fail: After clicking on event button, expected no validation on textbox, but validation is shown.");
				FrameworkUnitTestAssertion.Assert(!executeMayndatoryOrRegex.HasValidations(), "Fail: After clicking on event button, expected no validation on event button, but validation is shown.");

				// Entering "admin" satisfies the rule. After the next click,
				// WaitUntilAllValidationsGone lets the message clear before the result is
				// asserted.
				mandatoryOrRegex.Text = "admin";
				executeMayndatoryOrRegex.Click();
				FrameworkUnitTestAssertion.Assert(backgroundImageVerticalGrid.WaitUntilAllValidationsGone(), "Fail: After entering 'admin' into textbox and clicking on event button, validation is still displayed on grid layout.");

				// The warning grid goes through the same sequence: clean on load, the warning
				// message after a click with an empty textbox, and cleared after "admin" is
				// entered.
				FrameworkUnitTestAssertion.Assert(projectColor.HasNoValidations(), "Fail: On load, expected no validation on grid layout.");
				executeWarningOnly.Click();
				FrameworkUnitTestAssertion.Assert(projectColor.HasValidationWithMessage("Warning Validation Rule Broken: Textbox value should contain admin."), "Fail: Grid layout does not has expected validation message.");
				FrameworkUnitTestAssertion.Assert(!warningOnly.HasValidations(), "Fail: After clicking on event button, expected no validation on textbox, but validation is shown.");
				FrameworkUnitTestAssertion.Assert(!executeWarningOnly.HasValidations(), "Fail: After clicking on event button, expected no validation on event button, but validation is shown.");

				warningOnly.Text = "admin";
				executeWarningOnly.Click();
				FrameworkUnitTestAssertion.Assert(projectColor.WaitUntilAllValidationsGone(), "Fail: After entering 'admin' into textbox and clicking on event button, validation is still displayed on grid layout.");
			});
		}
	}
}
