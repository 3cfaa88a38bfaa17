/*
 * Runs browser tests of the horizontal stack layout. Each test passes a lambda to
 * WebTestRunner.RunTest, which supplies the driver. Inside, the test opens a RunFlowPage by flow
 * ID, looks up page models for controls by component ID, and checks them with
 * FrameworkUnitTestAssertion.Assert or with assertion helpers on the page models. Tests share no
 * fields; each opens its own flow. VisibilityRuleTest moves across forms, calling
 * WaitForFormSubmit after each click and looking controls up again on the form that follows.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using Welnotec.Components;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Layouts
{
	/// <summary>
	/// Tags the fixture with a category string and a subcategory string, and marks it as an NUnit
	/// fixture so the runner finds the test methods below.
	/// </summary>
	[FrameworkUnitTestCategory("Form Controls", "Form Layouts")]
	[TestFixture]
	public class SilverHorizontalStackTest
	{
		#region Test Methods

		/// <summary>
		/// Setup method. Runs before starting test cases of this class.
		/// </summary>
		[OneTimeSetUp]
		public void Init()
		{
			// OneTimeSetUp runs this once before the first test in the fixture, not before each
			// test, so every test relies on this single Selenium check.
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		/// <summary>
		/// Checks cell size.
		/// </summary>
		[Test]
		public void CellsSizeTest()
		{
			// All page work happens inside the lambda, using the driver that RunTest passes in.
			// Nothing outside the lambda touches the browser.
			WebTestRunner.RunTest(driver =>
			{
				// Every component lookup in this test is scoped to this flow, so all the IDs below
				// must belong to the form it opens.
				var flow = new RunFlowPage(driver, "eb7ec5e7-17f3-11e9-b153-e0d55e9239a6");
				// All stacks and buttons are looked up before any check. Nothing in this test
				// clicks or types, so every assertion reads the layout as first rendered.
				SilverHorizontalStack horizontalStackAsScroll = flow.GetComponentByID<SilverHorizontalStack>("91d4ebaa-4cc7-4c82-b92d-8fcd268c6d0e");
				SilverHorizontalStack horizontalStackAsScrollWithReamaningSpaces = flow.GetComponentByID<SilverHorizontalStack>("73d4147a-6c25-4b56-a035-0cac7669fc90");
				SilverHorizontalStack horizontalStackAsScrollWithScrollBar = flow.GetComponentByID<SilverHorizontalStack>("0de16ea3-9ec1-4314-8c7b-bf97314bcabd");
				SilverHorizontalStack horizontalStackAsFitChildrenThenExpandWithLessControlSize = flow.GetComponentByID<SilverHorizontalStack>("a01d849d-2849-4053-b2f0-39dc673e5981");
				SilverHorizontalStack horizontalStackAsFitChildrenThenExpandWithMaxHeight = flow.GetComponentByID<SilverHorizontalStack>("ef7b6fc2-f4de-4df9-8fb6-6f66bc99d130");
				SilverHorizontalStack horizontalStackAsFitChildrenThenExpandWithScrollBar = flow.GetComponentByID<SilverHorizontalStack>("a8c9429a-25ba-4e73-9c2b-14603bc4dc79");
				SilverHorizontalStack horizontalStackAsFitChildrenWithExactSize = flow.GetComponentByID<SilverHorizontalStack>("c75fe63a-abb0-4229-84bf-a7a516216c03");
				SilverHorizontalStack horizontalStackAsFitChildrenWithExtraaSpaces = flow.GetComponentByID<SilverHorizontalStack>("b6fa6716-d1e3-4368-973d-49da6363cfd1");
				SilverHorizontalStack horizontalStackAsFitChildrenWithLessSpaces = flow.GetComponentByID<SilverHorizontalStack>("861c5cb1-fbe5-444d-890d-d6d95e6344ac");
				SilverButton button = flow.GetComponentByID<SilverButton>("311ecf31-c29d-4857-8492-c9d9b8d37485");
				SilverImageButton imageButton = flow.GetComponentByID<SilverImageButton>("20a1eef0-a427-4a83-b517-af44e8c1b204");

				// A stack with exact size has no scroll bar and zero remaining space. Its four
				// 50-wide cells add up to 200 with nothing left over.
				FrameworkUnitTestAssertion.Assert(!horizontalStackAsScroll.HasHorizontalScrollBar(), "Fail : Expected no scroll bar on horizontalStackAsScrollWithExactSize, but scrollbar displayed.");
				horizontalStackAsScroll.AssertRemainingSpaces(0, "Fail : horizontalStackAsScrollWithExactSize has some remaining spaces.");
				horizontalStackAsScroll.AssertCellsWidth(new int[] { 50, 50, 50, 50 }, "Fail: Cell's width of horizontalStackAsScrollWithExactSize is not matching.");

				// Same checks with one cell fewer: three cells of 50 fill 150, and the expected
				// remaining space is 50, so cells plus remainder again total 200.
				FrameworkUnitTestAssertion.Assert(!horizontalStackAsScrollWithReamaningSpaces.HasHorizontalScrollBar(), "Fail : Expected no scroll bar on horizontalStackAsScrollWithReamaningSpaces, but scrollbar displayed.");
				horizontalStackAsScrollWithReamaningSpaces.AssertRemainingSpaces(50, "Fail : horizontalStackAsScrollWithReamaningSpaces has some remaining spaces.");
				horizontalStackAsScrollWithReamaningSpaces.AssertCellsWidth(new int[] { 50, 50, 50 }, "Fail: Cell's width of horizontalStackAsScrollWithReamaningSpaces is not matching.");

				// Looked up in the middle of the checks. The button must take exactly the stack's
				// 50 cell width, so a control that is wider or narrower than its cell fails here.
				SilverPreviousButton previousButton = flow.GetComponentByID<SilverPreviousButton>("b502b1d4-f4e6-4873-a1b9-3e6de67141b1");
				FrameworkUnitTestAssertion.Assert(previousButton.Size.Width == 50, $"Fail : Previous button on horizontalStackAsScroll does not render in width same as cell width, horizontalStackAsScroll's cell width '50' and controls's width '{previousButton.Size.Width}'.");

				// The opposite case to the two stacks above: a scroll bar is expected. Its four
				// cells of 60 add up to 240, and it still reports zero remaining space.
				FrameworkUnitTestAssertion.Assert(horizontalStackAsScrollWithScrollBar.HasHorizontalScrollBar(), "Fail : Expected scroll bar on horizontalStackAsScrollWithScrollBar, but no scrollbar displayed.");
				horizontalStackAsScrollWithScrollBar.AssertRemainingSpaces(0, "Fail : horizontalStackAsScrollWithScrollBar has some remaining spaces.");
				horizontalStackAsScrollWithScrollBar.AssertCellsWidth(new int[] { 60, 60, 60, 60 }, "Fail: Cell's width of horizontalStackAsScrollWithScrollBar is not matching.");

				// This fit-then-expand stack is checked only for no scroll bar and cell widths; no
				// remaining-space check is made. Its three cells are each expected to be 67 wide.
				FrameworkUnitTestAssertion.Assert(!horizontalStackAsFitChildrenThenExpandWithLessControlSize.HasHorizontalScrollBar(), "Fail : Expected no scroll bar on horizontalStackAsFitChildrenThenExpandWithLessControlSize, but scrollbar displayed.");
				horizontalStackAsFitChildrenThenExpandWithLessControlSize.AssertCellsWidth(new int[] { 67, 67, 67 }, "Fail: Cell's width of horizontalStackAsFitChildrenThenExpandWithLessControlSize is not matching.");

				// Width and height are both compared with ==, so the button must render at exactly
				// 50 by 120; any difference of even one unit fails.
				FrameworkUnitTestAssertion.Assert(button.Size.Width == 50, $"Fail : Button on horizontalStackAsFitChildren does not render in given width, Expected '50' and Getting '{button.Size.Width}'.");
				FrameworkUnitTestAssertion.Assert(button.Size.Height == 120, $"Fail : Button on horizontalStackAsFitChildren does not render in given height, Expected '120' and Getting '{button.Size.Height}'.");

				// Expects the same three 67-wide cells as the stack above, and the image button
				// must match that 67 cell width exactly.
				FrameworkUnitTestAssertion.Assert(!horizontalStackAsFitChildrenThenExpandWithMaxHeight.HasHorizontalScrollBar(), "Fail : Expected no scroll bar on horizontalStackAsFitChildrenThenExpandWithMaxHeight, but scrollbar displayed.");
				horizontalStackAsFitChildrenThenExpandWithMaxHeight.AssertCellsWidth(new int[] { 67, 67, 67 }, "Fail: Cell's width of horizontalStackAsFitChildrenThenExpandWithMaxHeight is not matching.");
				FrameworkUnitTestAssertion.Assert(imageButton.Size.Width == 67, $"Fail : image Button on horizontalStackAsFitChildren with max width does not render in given width, Expected '67' and Getting '{imageButton.Size.Width}'.");

				// A fit-then-expand stack that overflows: a scroll bar is expected, with four
				// 60-wide cells adding up to 240.
				FrameworkUnitTestAssertion.Assert(horizontalStackAsFitChildrenThenExpandWithScrollBar.HasHorizontalScrollBar(), "Fail : Expected scroll bar on horizontalStackAsFitChildrenThenExpandWithScrollBar, but no scrollbar displayed.");
				horizontalStackAsFitChildrenThenExpandWithScrollBar.AssertCellsWidth(new int[] { 60, 60, 60, 60 }, "Fail: Cell's width of horizontalStackAsFitChildrenThenExpandWithScrollBar is not matching.");

				// With exact size, four 50-wide cells fill the stack with zero remaining space and
				// no scroll bar.
				FrameworkUnitTestAssertion.Assert(!horizontalStackAsFitChildrenWithExactSize.HasHorizontalScrollBar(), "Fail : Expected no scroll bar on horizontalStackAsFitChildrenWithExactSize, but scrollbar displayed.");
				horizontalStackAsFitChildrenWithExactSize.AssertRemainingSpaces(0, "Fail : horizontalStackAsFitChildrenWithExactSize has some remaining spaces.");
				horizontalStackAsFitChildrenWithExactSize.AssertCellsWidth(new int[] { 50,50, 50, 50 }, "Fail: Cell's width of horizontalStackAsFitChildrenWithExactSize is not matching.");

				// Cells here are uneven: 75 + 75 + 50 = 200 with zero remaining. So the expected
				// widths come from each child, not from an even split.
				FrameworkUnitTestAssertion.Assert(!horizontalStackAsFitChildrenWithExtraaSpaces.HasHorizontalScrollBar(), "Fail : Expected no scroll bar on horizontalStackAsFitChildrenWithExtraaSpaces, but scrollbar displayed.");
				horizontalStackAsFitChildrenWithExtraaSpaces.AssertRemainingSpaces(0, "Fail : horizontalStackAsFitChildrenWithExtraaSpaces has some remaining spaces.");
				horizontalStackAsFitChildrenWithExtraaSpaces.AssertCellsWidth(new int[] { 75, 75, 50 }, "Fail: Cell's width of horizontalStackAsFitChildrenWithExtraaSpaces is not matching.");

				// The close button must match the 75 width that the first two cells of the
				// extra-space stack are expected to have.
				SilverCloseButton closeButton = flow.GetComponentByID<SilverCloseButton>("cd4c9f3e-e080-4b01-a8f6-83941e7c4726");
				FrameworkUnitTestAssertion.Assert(closeButton.Size.Width == 75, $"Fail : Close button on horizontalStackAsFitChildren does not render in width same as cell width, horizontalStackAsFitChildren's cell width '75' and controls's width '{closeButton.Size.Width}'.");

				// Ends the test with four 50-wide cells, zero remaining space and no scroll bar
				// expected on the less-space stack.
				FrameworkUnitTestAssertion.Assert(!horizontalStackAsFitChildrenWithLessSpaces.HasHorizontalScrollBar(), "Fail : Expected no scroll bar on horizontalStackAsFitChildrenWithExtraaSpaces, but scrollbar displayed.");
				horizontalStackAsFitChildrenWithLessSpaces.AssertRemainingSpaces(0, "Fail : horizontalStackAsFitChildrenWithLessSpaces has some remaining spaces.");
				horizontalStackAsFitChildrenWithLessSpaces.AssertCellsWidth(new int[] { 50, 50,50, 50}, "Fail: Cell's width of horizontalStackAsFitChildrenWithLessSpaces is not matching.");
			});
		}

		/// <summary>
		/// Checks loading of horizontal stack layout.
		/// </summary>
		[Test]
		public void BasicTest()
		{
			// Checks that one stack loaded, its rendered size, and its help message, all on a
			// single form with no user input.
			WebTestRunner.RunTest(driver =>
			{
				var flow = new RunFlowPage(driver, "55941b29-c990-11e9-97b9-902b34399dbf");
				SilverHorizontalStack basicHorizontalStack = flow.GetComponentByID<SilverHorizontalStack>("f9d994af-ef30-4f92-929c-2ac6918fff7b");

				FrameworkUnitTestAssertion.Assert(basicHorizontalStack.IsLoaded, "Fail: Horizontal Stack is not loaded on form.");
				// Height and width are compared exactly against 150 and 180, and the actual values
				// go into the messages so a failure shows what did render.
				FrameworkUnitTestAssertion.Assert(basicHorizontalStack.Size.Height == 150, $"Fail: Horizontal stack layout is not loaded in given height. Given height '150', loaded in height '{basicHorizontalStack.Size.Height}'");
				FrameworkUnitTestAssertion.Assert(basicHorizontalStack.Size.Width == 180, $"Fail: Horizontal stack layout is not loaded in given width. Given width '180', loaded in width '{basicHorizontalStack.Size.Width}'");
				// The expected help text comes from WebTestConstants, so a change to that constant
				// changes what this stack must show.
				FrameworkUnitTestAssertion.Assert(basicHorizontalStack.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched on horizontal stack container. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + basicHorizontalStack.HelpMessage + "'");
			});
		}

		/// <summary>
		/// Checks visibility rule.
		/// </summary>
		[Test]
		public void VisibilityRuleTest()
		{
			// Runs through three forms in turn: rules driven by text boxes on the first, initial
			// states on the second, then states set from checkbox values before a submit.
			WebTestRunner.RunTest(driver =>
			{
				var flow = new RunFlowPage(driver, "4e7db410-c992-11e9-97b9-902b34399dbf");
				SilverTextBox visibleTextBox = flow.GetComponentByID<SilverTextBox>("6f09b857-c24b-46c0-828c-7616b13b3864");
				SilverTextBox disableTextBox = flow.GetComponentByID<SilverTextBox>("e83a5daa-e7cb-4de8-8f23-ae11e6d06c61");
				SilverHorizontalStack visibleHoStack = flow.GetComponentByID<SilverHorizontalStack>("8171287f-c7b1-4a6c-8ee9-533b8ee4b73e");
				SilverButton visibleHoStackButton = flow.GetComponentByID<SilverButton>("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");

				// Checks the starting state before any input: the stack must be hidden and also
				// disabled.
				FrameworkUnitTestAssertion.Assert(!visibleHoStack.IsVisible(), "Fail: horizontalStack control is still visible when InitiallyVisible is set to false.");
				FrameworkUnitTestAssertion.Assert(visibleHoStack.IsDisabled(), "Fail: horizontalStack control is still enable when InitiallyEnable is set to false.");

				// Typing the text triggers the visibility rule. IsVisibleWithWait is used because
				// the change is expected to appear after the input, not at once. The next check
				// confirms that visibility alone leaves the stack disabled.
				visibleTextBox.Text = "visible";
				FrameworkUnitTestAssertion.Assert(visibleHoStack.IsVisibleWithWait(), "Fail: horizontalStack control is not visible, even after entering 'visible' text into visibleTextBox. ");
				FrameworkUnitTestAssertion.Assert(visibleHoStack.IsDisabled(), "Fail: horizontalStack control get enabled after making horizontalStack visible.");

				// Enabling is driven by a separate text box, so it is checked on its own, again
				// with a waiting check.
				disableTextBox.Text = "enable";
				FrameworkUnitTestAssertion.Assert(visibleHoStack.IsEnabledWithWait(), "Fail: horizontalStack control is not enable, even after entering 'enable' text into disableTextBox. ");

				// WaitForFormSubmit must return before the next lookups, so those lookups target
				// the form that follows rather than the one being left.
				visibleHoStackButton.Click();
				flow.WaitForFormSubmit();

				// These controls are looked up only after the submit has finished; none of them
				// was fetched on the first form.
				SilverHorizontalStack disableHoStack = flow.GetComponentByID<SilverHorizontalStack>("6d598f5a-3f28-46fd-a890-9bd14ecb0e2a");
				SilverHorizontalStack hiddenHoStack = flow.GetComponentByID<SilverHorizontalStack>("bc684dd6-58b5-4b20-9ba8-94e2998216fc");
				SilverPreviousButton hiddenHoStackPreviousButton = flow.GetComponentByID<SilverPreviousButton>("0556fbcf-b592-4630-9c0f-c41a45f03643");

				// Both stacks start hidden or disabled here, and those states are checked before
				// any value is changed.
				FrameworkUnitTestAssertion.Assert(!hiddenHoStack.IsVisible(), "Fail: HiddenHorizontalStack control is still visible when InitiallyVisible is set to false.");
				FrameworkUnitTestAssertion.Assert(disableHoStack.IsDisabled(), "Fail: DisableHorizontalStack control is still enabled when InitiallyEnable is set to false.");

				// Clicking and then waiting for the submit must finish before the checkbox lookups
				// below, which target the next form.
				hiddenHoStackPreviousButton.Click();
				flow.WaitForFormSubmit();

				SilverCheckBox visibleValueCheckBox = flow.GetComponentByID<SilverCheckBox>("899aafb6-276e-455f-be4e-efbe8159ecba");
				SilverCheckBox enableValueCheckBox = flow.GetComponentByID<SilverCheckBox>("ac320566-42fd-4bf0-ae5a-b7baa2320fc0");
				// Looked up with the same component ID as the button clicked on the first form,
				// this time on the current form.
				SilverButton setValueButton = flow.GetComponentByID<SilverButton>("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");

				// Both checkboxes must be loaded before their values are set. Otherwise the Value
				// assignments below would act on controls that are not there yet.
				FrameworkUnitTestAssertion.Assert(visibleValueCheckBox.IsLoaded, "Fail: visibleSilverCheckBox control is not loaded on form.");
				FrameworkUnitTestAssertion.Assert(enableValueCheckBox.IsLoaded, "Fail: EnableSilverCheckBox control is not loaded on form.");
				// Both values are set to true and then submitted together with one click, so the
				// next form gets both at once.
				visibleValueCheckBox.Value = true;
				enableValueCheckBox.Value = true;
				setValueButton.Click();
				flow.WaitForFormSubmit();

				// Uses the same IDs as disableHoStack and hiddenHoStack, fetched again after the
				// submit. Those two stacks were hidden or disabled before, so visible and enabled
				// now shows the submitted checkbox values took effect.
				SilverHorizontalStack hoFromDisableHoStack = flow.GetComponentByID<SilverHorizontalStack>("6d598f5a-3f28-46fd-a890-9bd14ecb0e2a");
				SilverHorizontalStack hoFromVisibleHoStack = flow.GetComponentByID<SilverHorizontalStack>("bc684dd6-58b5-4b20-9ba8-94e2998216fc");

				// Waiting checks are used because the state is expected to change after the form
				// loads, not at once.
				FrameworkUnitTestAssertion.Assert(hoFromVisibleHoStack.IsVisibleWithWait(), "Fail: HiddenHorizontalStack control is not visible, even when we pass value to visibleSilverCheckBox on first form as true.");
				FrameworkUnitTestAssertion.Assert(hoFromDisableHoStack.IsEnabledWithWait(), "Fail: DisableHorizontalStack control is not enabled, even when we pass value to EnableSilverCheckBox on first form as true.");
			});
		}

		/// <summary>
		/// Checks custom validation.
		/// </summary>
		[Test]
		public void CustomValidationStyleTest()
		{
			// Two stack-and-button pairs are tested the same way. Clicking the event button with
			// an empty text box shows a validation message on the stack. Entering "admin" and
			// clicking again must clear it.
			WebTestRunner.RunTest(driver =>
			{
				var flow = new RunFlowPage(driver, "1aad41e7-c991-11e9-97b9-902b34399dbf");
				SilverHorizontalStack disableAllValidationHoStack = flow.GetComponentByID<SilverHorizontalStack>("2d15dba5-ff47-4327-ad03-0b5ab70e8b18");
				SilverHorizontalStack gotoWarningHoStack = flow.GetComponentByID<SilverHorizontalStack>("4ef32d6c-be24-4aa0-b926-08f957e3cf4e");
				SilverTextBox testTextBox = flow.GetComponentByID<SilverTextBox>("074ce182-8564-47a2-8cd7-59a1d1800426");
				SilverTextBox customValidationTextBox = flow.GetComponentByID<SilverTextBox>("bc589555-9e8b-4082-bbc1-6e8fc842e771");
				SilverEventButton ValidationEventButton = flow.GetComponentByID<SilverEventButton>("f9208b39-2a57-4fb8-ab45-bf5cd0828b56");
				SilverEventButton customValidationEventButton = flow.GetComponentByID<SilverEventButton>("4769cee2-f6fc-4a9a-8997-f9bee06914c2");

				// The stack must start with no validation. After the click, the Fatal message
				// appears on the stack itself, while the text box and the button stay free of
				// validation.
				FrameworkUnitTestAssertion.Assert(disableAllValidationHoStack.HasNoValidations(), "Fail: On load, expected no validation on horizontalStack layout.");
				ValidationEventButton.Click();

				FrameworkUnitTestAssertion.Assert(disableAllValidationHoStack.HasValidationWithMessage("Fatal Validation Rule Broken: Textbox value should contain admin."), "Fail: horizontalStack layout does not has expected validation message.");
				FrameworkUnitTestAssertion.Assert(!testTextBox.HasValidations(), "Fail: After clicking on event button, expected no validation on textbox, but validation is shown.");
				FrameworkUnitTestAssertion.Assert(!ValidationEventButton.HasValidations(), "Fail: After clicking on event button, expected no validation on event button, but validation is shown.");

				// Entering the required text and clicking again should clear the message.
				// WaitUntilAllValidationsGone returns a bool, which is asserted true.
				testTextBox.Text = "admin";
				ValidationEventButton.Click();
				FrameworkUnitTestAssertion.Assert(disableAllValidationHoStack.WaitUntilAllValidationsGone(), "Fail: After entering 'admin' into textbox and clicking on event button, validation is still displayed on horizontalStack layout.");

				// The second pair repeats the sequence with its own text box and button, but
				// expects the Warning message instead of the Fatal one.
				FrameworkUnitTestAssertion.Assert(gotoWarningHoStack.HasNoValidations(), "Fail: On load, expected no validation on horizontalStack layout.");
				customValidationEventButton.Click();
				FrameworkUnitTestAssertion.Assert(gotoWarningHoStack.HasValidationWithMessage("Warning Validation Rule Broken: Textbox value should contain admin."), "Fail: horizontalStack layout does not has expected validation message.");

				FrameworkUnitTestAssertion.Assert(!customValidationTextBox.HasValidations(), "Fail: After clicking on event button, expected no validation on textbox, but validation is shown.");
				FrameworkUnitTestAssertion.Assert(!customValidationEventButton.HasValidations(), "Fail: After clicking on event button, expected no validation on event button, but validation is shown.");

				// Clearing needs both steps: the text "admin" and then another click of the event
				// button.
				customValidationTextBox.Text = "admin";
				customValidationEventButton.Click();
				FrameworkUnitTestAssertion.Assert(gotoWarningHoStack.WaitUntilAllValidationsGone(), "Fail: After entering 'admin' into textbox and clicking on event button, validation is still displayed on horizontalStack layout.");
			});
		}

		/// <summary>
		/// Checks display attribute settings.
		/// </summary>
		[Test]
		public void DisplayAttributeTest()
		{
			WebTestRunner.RunTest(driver =>
			{
				// CSS color values would be rgba.
				var flow = new RunFlowPage(driver, "68970b92-c993-11e9-97b9-902b34399dbf");
				// Fourteen stacks are fetched, each set up with one display setting: colours and
				// borders, background image alignment and stretch, inner margins, or outer
				// margins.
				SilverHorizontalStack backgroundColorHoStack = flow.GetComponentByID<SilverHorizontalStack>("ad0f776b-8939-4094-b6bf-d7984ee22e68");
				SilverHorizontalStack horizontalStackImageWithCssClass = flow.GetComponentByID<SilverHorizontalStack>("e48ec98b-6a25-41b0-a5e5-c2be755dd8b5");
				SilverHorizontalStack transparentBackGroundHoStack = flow.GetComponentByID<SilverHorizontalStack>("f00d649c-fd68-418f-be37-54d7d3996634");
				SilverHorizontalStack backgroundColorHoStack2 = flow.GetComponentByID<SilverHorizontalStack>("4390e99c-463c-4084-8de1-05556218862f");
				SilverHorizontalStack hozrontalCenter = flow.GetComponentByID<SilverHorizontalStack>("36cd072b-c948-410f-a704-40529253eabd");
				SilverHorizontalStack horizontalLeft = flow.GetComponentByID<SilverHorizontalStack>("f40b73e0-ffa5-4b00-9bd0-3f8bde44862a");
				SilverHorizontalStack horizontalRight = flow.GetComponentByID<SilverHorizontalStack>("3fa4a0ff-5813-4d0c-981b-6c063eb9be1d");
				SilverHorizontalStack stackableBackgroundImage = flow.GetComponentByID<SilverHorizontalStack>("6496b165-787c-4a7d-8537-5ad8ec1bbc88");
				SilverHorizontalStack bottomMarginHoStack = flow.GetComponentByID<SilverHorizontalStack>("7739cdae-5bee-4dce-98f2-6798cfde4ead");
				SilverHorizontalStack rightMarginHoStack = flow.GetComponentByID<SilverHorizontalStack>("a74aac7c-36d8-4f3d-9700-49811343ccd7");
				SilverHorizontalStack topMaginHoStack = flow.GetComponentByID<SilverHorizontalStack>("71cd4d24-eb43-463f-8d32-8e037347a29a");
				SilverHorizontalStack hoStackWithOuterMargin = flow.GetComponentByID<SilverHorizontalStack>("e9675776-cecb-4106-a869-906f22f3ada1");
				SilverHorizontalStack hoStackWithOuterMarginWithCssClass = flow.GetComponentByID<SilverHorizontalStack>("737d5fb4-f4b3-49ba-a7d2-fedd549e15da");
				SilverHorizontalStack hoStackWithMarginViaCssClass = flow.GetComponentByID<SilverHorizontalStack>("450da544-f622-44f0-ab3a-84e055d6c199");

				// AssertCssStyle takes a CSS property name, the expected value as a string, and a
				// failure message. Colours are given as rgba(r, g, b, a) strings.
				backgroundColorHoStack.AssertCssStyle("background-color", "rgba(128, 0, 128, 1)", "Fail: Expected background-color is not applied on horizontalStack layout via CSS class.");
				backgroundColorHoStack.AssertCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on horizontalStack layout via CSS class.");
				backgroundColorHoStack.AssertCssStyle("border-color", "rgba(0, 128, 0, 255)", "Fail: Expected border-color is not applied on horizontalStack layout via CSS class.");
				backgroundColorHoStack.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on horizontalStack layout via CSS class.");

				horizontalStackImageWithCssClass.AssertCssStyle("border-width", "2px", "Fail: Given border width is not applied on horizontalStack layout.");
				horizontalStackImageWithCssClass.AssertCssStyle("border-color", "rgba(152, 186, 255, 255)", "Fail: Given border color is not applied on horizontalStack layout.");
				horizontalStackImageWithCssClass.AssertCssStyle("border-radius", "20px", "Fail: Given corner radius is not applied on horizontalStack layout.");

				// A transparent background is expected as white with alpha 0.
				transparentBackGroundHoStack.AssertCssStyle("background-color", "rgba(255, 255, 255, 0)", "Fail: Expected transparent background is not applied on horizontalStack layout.");
				backgroundColorHoStack2.AssertCssStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Given background color is not applied on horizontalStack layout.");

				// Across the three stacks, the image alignment pairs are Center/Center, Left/Top
				// and Right/Bottom, so each position on each axis is checked once.
				hozrontalCenter.AssertHorizontalAlignedBackgroundImage(LabelAlignment.Center, "Fail: Given background image is not horizontally aligned to given alignment.");
				hozrontalCenter.AssertVerticalAlignedBackgroundImage(LabelVerticalAlignment.Center, "Fail: Given background image is not horizontally aligned to given alignment.");

				horizontalLeft.AssertHorizontalAlignedBackgroundImage(LabelAlignment.Left, "Fail: Given background image is not horizontally aligned to given alignment.");
				horizontalLeft.AssertVerticalAlignedBackgroundImage(LabelVerticalAlignment.Top, "Fail: Given background image is not horizontally aligned to given alignment.");

				horizontalRight.AssertHorizontalAlignedBackgroundImage(LabelAlignment.Right, "Fail: Given background image is not horizontally aligned to given alignment.");
				horizontalRight.AssertVerticalAlignedBackgroundImage(LabelVerticalAlignment.Bottom, "Fail: Given background image is not horizontally aligned to given alignment.");

				stackableBackgroundImage.IsBackgroundImageStretched("Fail: Given background image is not stretched.");

				// Only the first argument differs among the three stacks (10, 4 and 20); the other
				// two arguments are 0 and 1 in every call.
				bottomMarginHoStack.AssertInnerMargin(10, 0, 1);
				rightMarginHoStack.AssertInnerMargin(4, 0, 1);
				topMaginHoStack.AssertInnerMargin(20, 0, 1);

				// Three ways of giving an outer margin are covered: set directly, set alongside a
				// CSS class, and set through a CSS class, with expected values 10, 15 and 20.
				hoStackWithOuterMargin.AssertOuterMargin(10);
				hoStackWithOuterMarginWithCssClass.AssertOuterMargin(15);
				hoStackWithMarginViaCssClass.AssertOuterMargin(20);
			});
		}

		#endregion
	}
}
