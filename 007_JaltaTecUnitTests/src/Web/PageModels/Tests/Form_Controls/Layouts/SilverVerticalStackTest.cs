/*
 * Drives a web form runner through Selenium to check how the vertical stack layout control renders
 * and behaves. A one-time setup runs the Selenium configuration check. Each test then hands a
 * lambda to WebTestRunner.RunTest, which supplies the driver. Inside, the test opens a RunFlowPage
 * for a flow identifier and finds controls by component identifier through GetComponentByID. The
 * tests cover cell heights under different sizing modes, basic size and help text, visibility and
 * enable rules that react to input and carry across form submits, custom validation messages, and
 * styling attributes; no fields are shared, so each test opens its own flow page.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Layouts
{
	/// <summary>
	/// The category attribute files these tests under form controls and form layouts. The fixture
	/// declares no fields, so nothing carries over from one test to the next and the tests can run
	/// in any order.
	/// </summary>
	[FrameworkUnitTestCategory("Form Controls", "Form Layouts")]
	[TestFixture]
	public class SilverVerticalStackTest
	{
		/// <summary>
		/// NUnit runs this once before any test in the fixture, so the Selenium configuration check
		/// happens before any test opens a page.
		/// </summary>
		[OneTimeSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		/// <summary>
		/// Checks nine stacks on one page, each set up with a different sizing mode, by comparing
		/// scroll-bar presence, leftover space and the height of each cell against fixed numbers.
		/// </summary>
		[Test]
		public void CellsSizeTest()
		{
			// The body runs inside the runner's callback, and every page model below is built from
			// the driver passed in, so they are all tied to that driver.
			WebTestRunner.RunTest(driver =>
			{
				// All nine stacks and two of the buttons are looked up here before any assertion.
				// Most blocks that follow pair a scroll-bar check with a remaining-space check and
				// a list of expected cell heights for one stack.
				RunFlowPage runFlowPage = new RunFlowPage(driver, "9aa02ccf-17e6-11e9-b153-e0d55e9239a6");

				//Validate cell's height
				SilverVerticalStack verticalStackAsScroll = runFlowPage.GetComponentByID<SilverVerticalStack>("102dd05e-506d-4dcc-8671-7db112453863");
				SilverVerticalStack verticalStackAsScrollWithScrollBar = runFlowPage.GetComponentByID<SilverVerticalStack>("bf39dc4f-f249-4755-85a2-6bf4307f0fe4");
				SilverVerticalStack verticalStackAsScrollWithReamaningSpaces = runFlowPage.GetComponentByID<SilverVerticalStack>("20bb0277-493e-4849-ab75-32ae0a3d637a");
				SilverVerticalStack verticalStackAsFitChildrenThenExpand = runFlowPage.GetComponentByID<SilverVerticalStack>("d4eecf9a-a27c-49de-8278-e35dfe698154");
				SilverVerticalStack verticalStackAsFitChildrenThenExpandWithScrollBar = runFlowPage.GetComponentByID<SilverVerticalStack>("6bb06a55-bab0-43aa-b79c-f5a53bdec4cb");
				SilverVerticalStack verticalStackAsScrollWithMaximumHeight = runFlowPage.GetComponentByID<SilverVerticalStack>("bb08364f-542a-4990-be1c-e98e1d77e791");
				SilverVerticalStack verticalStackAsFitChildren = runFlowPage.GetComponentByID<SilverVerticalStack>("656016fe-09db-4307-a380-a9539f4109f4");
				SilverVerticalStack verticalStackAsFitChildrenAndExtraSpaces = runFlowPage.GetComponentByID<SilverVerticalStack>("0e4bee47-3ea9-47c7-9243-d091be198500");
				SilverVerticalStack verticalStackAsFitChildrenAndLessSpaces = runFlowPage.GetComponentByID<SilverVerticalStack>("a518ddcf-9811-40bf-98a1-9d526c9fcf12");
				SilverButton button = runFlowPage.GetComponentByID<SilverButton>("311ecf31-c29d-4857-8492-c9d9b8d37485");
				SilverPreviousButton previousButton = runFlowPage.GetComponentByID<SilverPreviousButton>("6dd44350-8ccc-4aca-a95f-6d2dcb7ef35e");
				FrameworkUnitTestAssertion.Assert(!verticalStackAsScroll.HasVerticalScrollBar(), "Fail : Expected no scroll bar on verticalStackAsScrollWithExactSize, but scrollbar displayed.");
				verticalStackAsScroll.AssertRemainingSpaces(0, "Fail : verticalStackAsScrollWithExactSize has some remaining spaces.");
				// Four cells of 50 add up to 200. Together with 0 remaining space and no scroll
				// bar, this describes a stack whose content exactly fills it.
				verticalStackAsScroll.AssertCellsHeight(new [] { 50, 50, 50, 50 }, "Fail: Cell's height of verticalStackAsScrollWithExactSize is not matching.");
				FrameworkUnitTestAssertion.Assert(!verticalStackAsScrollWithReamaningSpaces.HasVerticalScrollBar(), "Fail : Expected no scroll bar on verticalStackAsScrollWithReamaningSpaces, but scrollbar displayed.");
				// Here the expected remaining space is 50, while only three cells of 50 (150 in
				// total) are expected and no scroll bar should appear.
				verticalStackAsScrollWithReamaningSpaces.AssertRemainingSpaces(50, "Fail : verticalStackAsScrollWithReamaningSpaces has some remaining spaces.");
				verticalStackAsScrollWithReamaningSpaces.AssertCellsHeight(new [] { 50, 50, 50 }, "Fail: Cell's height of verticalStackAsScrollWithReamaningSpaces is not matching.");
				SilverPreviousButton previousButtonOfVerticalStackAsScroll = runFlowPage.GetComponentByID<SilverPreviousButton>("506c21c7-9aad-4c95-8c57-44882b514497");
				// This previous button sits in the scroll-mode stack. Its height is expected to
				// equal that stack's 50 cell height, so a control that does not fill its cell
				// fails here.
				FrameworkUnitTestAssertion.Assert(previousButtonOfVerticalStackAsScroll.Size.Height == 50, $"Fail : Previous button on verticalStackAsScroll does not render in height same as cell height, verticalStackAsScroll's cell height '50' and controls's height '{previousButtonOfVerticalStackAsScroll.Size.Height}'.");
				// Unlike the first stack, this one is expected to show a scroll bar. It should
				// still report 0 remaining space and four cells of 60, which add up to 240.
				FrameworkUnitTestAssertion.Assert(verticalStackAsScrollWithScrollBar.HasVerticalScrollBar(), "Fail : Expected scroll bar on verticalStackAsScrollWithScrollBar, but no scrollbar displayed.");
				verticalStackAsScrollWithScrollBar.AssertRemainingSpaces(0, "Fail : verticalStackAsScrollWithScrollBar has some remaining spaces.");
				verticalStackAsScrollWithScrollBar.AssertCellsHeight(new [] { 60, 60, 60, 60 }, "Fail: Cell's height of verticalStackAsScrollWithScrollBar is not matching.");
				FrameworkUnitTestAssertion.Assert(!verticalStackAsFitChildrenThenExpand.HasVerticalScrollBar(), "Fail : Expected no scroll bar on verticalStackAsFitChildrenThenExpandWithLessControlSize, but scrollbar displayed.");
				// Fit-children-then-expand mode is expected to give three equal cells of 67 each
				// (201 in total) with no scroll bar. No remaining-space check is made for this
				// stack.
				verticalStackAsFitChildrenThenExpand.AssertCellsHeight(new [] { 67, 67, 67 }, "Fail: Cell's height of verticalStackAsFitChildrenThenExpandWithLessControlSize is not matching.");
				// The two size checks on this button expect it to be 50 tall and 120 wide. The
				// failure text places it on a fit-children stack.
				FrameworkUnitTestAssertion.Assert(button.Size.Height == 50, $"Fail : Button on VerticalStackAsFitChildren does not render in given height, Expected '50' and Getting '{button.Size.Height}'.");
				FrameworkUnitTestAssertion.Assert(button.Size.Width == 120, $"Fail : Button on VerticalStackAsFitChildren does not render in given width, Expected '120' and Getting '{button.Size.Width}'.");
				// The same pattern as above, three cells of 67 with no scroll bar, is expected for
				// the stack declared here with a maximum height.
				FrameworkUnitTestAssertion.Assert(!verticalStackAsScrollWithMaximumHeight.HasVerticalScrollBar(), "Fail : Expected no scroll bar on verticalStackAsFitChildrenThenExpandWithMaxHeight, but scrollbar displayed.");
				verticalStackAsScrollWithMaximumHeight.AssertCellsHeight(new [] { 67, 67, 67 }, "Fail: Cell's height of verticalStackAsFitChildrenThenExpandWithMaxHeight is not matching.");
				// This previous button is expected to be 67 tall, matching the cell heights
				// asserted just above.
				FrameworkUnitTestAssertion.Assert(previousButton.Size.Height == 67, $"Fail : Previous Button  on VerticalStackAsFitChildren with max height does not render in given height, Expected '67' and Getting '{previousButton.Size.Height}'.");
				// With a scroll bar expected, this stack should keep four cells of 60, the same
				// heights as the scroll-mode stack with a scroll bar.
				FrameworkUnitTestAssertion.Assert(verticalStackAsFitChildrenThenExpandWithScrollBar.HasVerticalScrollBar(), "Fail : Expected scroll bar on verticalStackAsFitChildrenThenExpandWithScrollBar, but no scrollbar displayed.");
				verticalStackAsFitChildrenThenExpandWithScrollBar.AssertCellsHeight(new [] { 60, 60, 60, 60 }, "Fail: Cell's height of verticalStackAsFitChildrenThenExpandWithScrollBar is not matching.");
				// The fit-children stack that is exactly full is expected to look like the first
				// scroll-mode case: no scroll bar, 0 remaining, and four cells of 50.
				FrameworkUnitTestAssertion.Assert(!verticalStackAsFitChildren.HasVerticalScrollBar(), "Fail : Expected no scroll bar on verticalStackAsFitChildrenWithExactSize, but scrollbar displayed.");
				verticalStackAsFitChildren.AssertRemainingSpaces(0, "Fail : verticalStackAsFitChildrenWithExactSize has some remaining spaces.");
				verticalStackAsFitChildren.AssertCellsHeight(new [] { 50, 50, 50, 50 }, "Fail: Cell's height of verticalStackAsFitChildrenWithExactSize is not matching.");
				FrameworkUnitTestAssertion.Assert(!verticalStackAsFitChildrenAndExtraSpaces.HasVerticalScrollBar(), "Fail : Expected no scroll bar on verticalStackAsFitChildrenWithExtraaSpaces, but scrollbar displayed.");
				verticalStackAsFitChildrenAndExtraSpaces.AssertRemainingSpaces(0, "Fail : verticalStackAsFitChildrenWithExtraaSpaces has some remaining spaces.");
				// With extra space, the expected cells are 75, 75 and 50, which add up to 200, and
				// there should be 0 remaining. The first two cells are therefore expected to be
				// taller than the last.
				verticalStackAsFitChildrenAndExtraSpaces.AssertCellsHeight(new [] { 75, 75, 50 }, "Fail: Cell's height of verticalStackAsFitChildrenWithExtraaSpaces is not matching.");
				SilverCloseButton closeButton = runFlowPage.GetComponentByID<SilverCloseButton>("823f66f8-f1c7-4a90-a619-0e06cc6485f9");
				// The close button is expected to be 50 tall, the cell height named in the failure
				// message for its stack.
				FrameworkUnitTestAssertion.Assert(closeButton.Size.Height == 50, $"Fail : Close button on verticalStackAsFitChildren does not render in height same as cell height, verticalStackAsFitChildren's cell height '50' and controls's height '{closeButton.Size.Height}'.");
				FrameworkUnitTestAssertion.Assert(!verticalStackAsFitChildrenAndLessSpaces.HasVerticalScrollBar(), "Fail : Expected no scroll bar on verticalStackAsFitChildrenWithLessSpaces, but scrollbar displayed.");
				verticalStackAsFitChildrenAndLessSpaces.AssertRemainingSpaces(0, "Fail : verticalStackAsFitChildrenWithLessSpaces has some remaining spaces.");
				// The stack with less space is expected to come out identical to the exact-size
				// case: four cells of 50, 0 remaining and no scroll bar.
				verticalStackAsFitChildrenAndLessSpaces.AssertCellsHeight(new [] { 50, 50, 50, 50 }, "Fail: Cell's height of verticalStackAsFitChildrenWithLessSpaces is not matching.");
			});
		}

		/// <summary>
		/// Checks that a single stack loads, has its set size and shows the shared help message.
		/// </summary>
		[Test]
		public void BasicTest()
		{
			WebTestRunner.RunTest(driver =>
			{
				// Initiate page
				RunFlowPage runFlowPage = new RunFlowPage(driver, "806b3eb1-c96a-11e9-97b9-902b34399dbf");
				// Only one component is needed on this page; everything else in the test reads
				// from this page model.
				SilverVerticalStack verticalStackLayout = runFlowPage.GetComponentByID<SilverVerticalStack>("45b5c76e-6c79-4fdb-aa4b-44b4d08273f5");

				// Loading is asserted first, so a stack that is absent fails with this message
				// rather than with a misleading size mismatch.
				FrameworkUnitTestAssertion.Assert(verticalStackLayout.IsLoaded, "Fail: Vertical Stack is not loaded on form.");

				// The expected size is 150 tall by 180 wide. Each literal is repeated in its
				// failure text as the given value, so a change to either number must be made in
				// both places.
				FrameworkUnitTestAssertion.Assert(verticalStackLayout.Size.Height == 150,
												  string.Format("Fail: Vertical stack layout is not loaded in given height. Given height '{0}', loaded in height '{1}'", 150,
																verticalStackLayout.Size.Height));
				FrameworkUnitTestAssertion.Assert(verticalStackLayout.Size.Width == 180,
												  string.Format("Fail: Vertical stack layout is not loaded in given width. Given width '{0}', loaded in width '{1}'", 180,
																verticalStackLayout.Size.Width));

				// The help text is compared with the shared WebTestConstants.HelpMessage, so
				// changing that constant changes what this test expects.
				FrameworkUnitTestAssertion.Assert(verticalStackLayout.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched on vertical stack container. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + verticalStackLayout.HelpMessage + "'");
			});
		}

		/// <summary>
		/// Covers the visibility and enable rules across three forms: rules driven by typed text on
		/// the first form, initial state on the next form, then a return to set checkboxes and a
		/// second submit.
		/// </summary>
		[Test]
		public void VisibilityRuleTest()
		{
			WebTestRunner.RunTest(driver =>
			{
				// Initiate page
				RunFlowPage runFlowPage = new RunFlowPage(driver, "065af614-c968-11e9-97b9-902b34399dbf");

				// The two text boxes drive the stack's rules: one makes it visible and the other
				// enables it, as the steps below show.
				SilverTextBox visibleTextBox = runFlowPage.GetComponentByID<SilverTextBox>("6f09b857-c24b-46c0-828c-7616b13b3864");
				SilverTextBox disableTextBox = runFlowPage.GetComponentByID<SilverTextBox>("e83a5daa-e7cb-4de8-8f23-ae11e6d06c61");
				SilverVerticalStack rulesVerticalStack = runFlowPage.GetComponentByID<SilverVerticalStack>("aabf7012-90e4-4043-9c00-c7e19e4a5311");
				SilverButton submitButton = runFlowPage.GetComponentByID<SilverButton>("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");

				// Before any input, the stack is expected to be hidden and disabled. These use the
				// immediate checks because nothing has changed yet.
				FrameworkUnitTestAssertion.Assert(!rulesVerticalStack.IsVisible(), "Fail: verticalStack control is still visible when InitiallyVisible is set to false.");
				FrameworkUnitTestAssertion.Assert(rulesVerticalStack.IsDisabled(), "Fail: verticalStack control is still enable when InitiallyEnable is set to false.");
				// Typing "visible" is expected to show the stack while leaving it disabled, which
				// the next two assertions check. Visibility and enable are therefore tested
				// separately.
				visibleTextBox.Text = "visible";
				// The waiting variant is used because the stack should appear in response to the
				// text just typed, so it may not be visible yet when the check starts.
				FrameworkUnitTestAssertion.Assert(rulesVerticalStack.IsVisibleWithWait(), "Fail: verticalStack control is not visible, even after entering 'visible' text into visibleTextBox. ");
				FrameworkUnitTestAssertion.Assert(rulesVerticalStack.IsDisabled(), "Fail: verticalStack control get enabled after making verticalStack visible.");
				// Only after the visibility step is enable tested, again with a waiting check, so
				// the two rules are seen one at a time.
				disableTextBox.Text = "enable";
				FrameworkUnitTestAssertion.Assert(rulesVerticalStack.IsEnabledWithWait(), "Fail: verticalStack control is not enable, even after entering 'enable' text into disableTextBox. ");
				// Clicking submit and waiting for the form submit must both finish before anything
				// on the next form is looked up.
				submitButton.Click();
				runFlowPage.WaitForFormSubmit();

				// These two stacks and the previous button are found on the form shown after the
				// submit, so they can only be looked up after the wait.
				SilverVerticalStack enabledVerticalStack = runFlowPage.GetComponentByID<SilverVerticalStack>("0920cac7-d5a2-4948-bca1-7b80c107c879");
				SilverVerticalStack visibleVerticalStack = runFlowPage.GetComponentByID<SilverVerticalStack>("de45c01e-da55-4d46-80c9-c5ad8e7c0fa7");
				SilverPreviousButton previousButton = runFlowPage.GetComponentByID<SilverPreviousButton>("0556fbcf-b592-4630-9c0f-c41a45f03643");
				// On arrival, both stacks are expected to be hidden and disabled, matching their
				// initial settings.
				FrameworkUnitTestAssertion.Assert(!visibleVerticalStack.IsVisible(), "Fail: HiddenVerticalStack control is still visible when InitiallyVisible is set to false.");
				FrameworkUnitTestAssertion.Assert(enabledVerticalStack.IsDisabled(), "Fail: DisableVerticalStack control is still enabled when InitiallyEnable is set to false.");
				// Going back with the previous button and waiting returns to a form that holds the
				// two checkboxes.
				previousButton.Click();
				runFlowPage.WaitForFormSubmit();

				SilverCheckBox visibleSilverCheckBox = runFlowPage.GetComponentByID<SilverCheckBox>("899aafb6-276e-455f-be4e-efbe8159ecba");
				SilverCheckBox enableSilverCheckBox = runFlowPage.GetComponentByID<SilverCheckBox>("ac320566-42fd-4bf0-ae5a-b7baa2320fc0");
				// The submit button is looked up again rather than reusing the object found before
				// the two navigations.
				submitButton = runFlowPage.GetComponentByID<SilverButton>("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");
				// Both checkboxes must be confirmed loaded before their values are set below.
				FrameworkUnitTestAssertion.Assert(visibleSilverCheckBox.IsLoaded, "Fail: visibleSilverCheckBox control is not loaded on form.");
				FrameworkUnitTestAssertion.Assert(enableSilverCheckBox.IsLoaded, "Fail: EnableSilverCheckBox control is not loaded on form.");
				// Both checkboxes are set to true before the submit, so the next form should pick
				// up both values.
				visibleSilverCheckBox.Value = true;
				enableSilverCheckBox.Value = true;
				submitButton.Click();
				runFlowPage.WaitForFormSubmit();

				// The stacks are fetched again after the second submit rather than reusing the
				// objects from the earlier pass over this form.
				enabledVerticalStack = runFlowPage.GetComponentByID<SilverVerticalStack>("0920cac7-d5a2-4948-bca1-7b80c107c879");
				visibleVerticalStack = runFlowPage.GetComponentByID<SilverVerticalStack>("de45c01e-da55-4d46-80c9-c5ad8e7c0fa7");
				// Now both stacks are expected to become visible and enabled. Waiting checks are
				// used because the failure text ties this to the checkbox values passed from the
				// first form.
				FrameworkUnitTestAssertion.Assert(visibleVerticalStack.IsVisibleWithWait(), "Fail: HiddenVerticalStack control is not visible, even when we pass value to visibleSilverCheckBox on first form as true.");
				FrameworkUnitTestAssertion.Assert(enabledVerticalStack.IsEnabledWithWait(), "Fail: DisableVerticalStack control is not enabled, even when we pass value to EnableSilverCheckBox on first form as true.");
			});
		}

		/// <summary>
		/// Runs the same validation sequence twice, once for a stack with a fatal rule and once for
		/// a stack with a warning rule. Each stack has its own text box and event button.
		/// </summary>
		[Test]
		public void CustomValidationStyleTest()
		{
			WebTestRunner.RunTest(driver =>
			{
				// Initiate page
				RunFlowPage runFlowPage = new RunFlowPage(driver, "75cfd9b3-c969-11e9-97b9-902b34399dbf");

				// Each stack is paired with one text box and one event button, and the two
				// sequences below do not touch each other's controls.
				SilverVerticalStack fatalVerticalStack = runFlowPage.GetComponentByID<SilverVerticalStack>("f42abd8e-5ee7-4580-993b-ccdc1af56a41");
				SilverVerticalStack warningVerticalStack = runFlowPage.GetComponentByID<SilverVerticalStack>("5913b95d-4ec4-4c77-8f57-d92ae535bf94");
				SilverTextBox firstTextbox = runFlowPage.GetComponentByID<SilverTextBox>("074ce182-8564-47a2-8cd7-59a1d1800426");
				SilverTextBox secondTextbox = runFlowPage.GetComponentByID<SilverTextBox>("bc589555-9e8b-4082-bbc1-6e8fc842e771");
				SilverEventButton firstButton = runFlowPage.GetComponentByID<SilverEventButton>("f9208b39-2a57-4fb8-ab45-bf5cd0828b56");
				SilverEventButton secondButton = runFlowPage.GetComponentByID<SilverEventButton>("4769cee2-f6fc-4a9a-8997-f9bee06914c2");

				//Validate Fatal Custom Validation
				FrameworkUnitTestAssertion.Assert(fatalVerticalStack.HasNoValidations(), "Fail: On load, expected no validation on verticalStack layout.");
				// Clicking before typing "admin" is expected to raise the fatal message on the
				// stack itself.
				firstButton.Click();
				FrameworkUnitTestAssertion.Assert(fatalVerticalStack.HasValidationWithMessage("Fatal Validation Rule Broken: Textbox value should contain admin."), "Fail: verticalStack layout does not has expected validation message.");
				// The validation must appear only on the stack, so the text box and the button are
				// each checked to show none.
				FrameworkUnitTestAssertion.Assert(!firstTextbox.HasValidations(), "Fail: After clicking on event button, expected no validation on textbox, but validation is shown.");
				FrameworkUnitTestAssertion.Assert(!firstButton.HasValidations(), "Fail: After clicking on event button, expected no validation on event button, but validation is shown.");
				// After "admin" is entered, a second click should clear the message.
				// WaitUntilAllValidationsGone is used here instead of an immediate check.
				firstTextbox.Text = "admin";
				firstButton.Click();
				FrameworkUnitTestAssertion.Assert(fatalVerticalStack.WaitUntilAllValidationsGone(), "Fail: After entering 'admin' into textbox and clicking on event button, validation is still displayed on verticalStack layout.");

				//Validate Warning Custom Validation
				FrameworkUnitTestAssertion.Assert(warningVerticalStack.HasNoValidations(), "Fail: On load, expected no validation on verticalStack layout.");
				// The warning sequence repeats the fatal steps with its own controls. It expects
				// the warning wording, then the message to clear after "admin" is entered.
				secondButton.Click();
				FrameworkUnitTestAssertion.Assert(warningVerticalStack.HasValidationWithMessage("Warning Validation Rule Broken: Textbox value should contain admin."), "Fail: verticalStack layout does not has expected validation message.");
				FrameworkUnitTestAssertion.Assert(!secondTextbox.HasValidations(), "Fail: After clicking on event button, expected no validation on textbox, but validation is shown.");
				FrameworkUnitTestAssertion.Assert(!secondButton.HasValidations(), "Fail: After clicking on event button, expected no validation on event button, but validation is shown.");
				secondTextbox.Text = "admin";
				secondButton.Click();
				FrameworkUnitTestAssertion.Assert(warningVerticalStack.WaitUntilAllValidationsGone(), "Fail: After entering 'admin' into textbox and clicking on event button, validation is still displayed on verticalStack layout.");
			});
		}

		/// <summary>
		/// Checks styling on separate stacks: CSS class styles, border and corner settings,
		/// background colour and image alignment, and inner and outer margins.
		/// </summary>
		[Test]
		public void DisplayAttributeTest()
		{
			WebTestRunner.RunTest(driver =>
			{
				// Initiate page
				RunFlowPage runFlowPage = new RunFlowPage(driver, "ae2b87d7-c95f-11e9-97b9-902b34399dbf");

				// Each stack on this page carries one styling setup, so each assertion below
				// targets the stack built for that attribute.
				SilverVerticalStack verticalStackWithCssStyle = runFlowPage.GetComponentByID<SilverVerticalStack>("5199d4c3-b787-4903-aa6a-31ca3e4bd53d");
				SilverVerticalStack verticalStackWithCornerStyle = runFlowPage.GetComponentByID<SilverVerticalStack>("8e62dc70-cf78-472e-9d33-e6bdcb3bece2");
				SilverVerticalStack verticalStackWithTransparentBackground = runFlowPage.GetComponentByID<SilverVerticalStack>("9c021cc2-8c52-45f8-a2bd-4f4413563e77");
				SilverVerticalStack verticalStackWithColoredBackground = runFlowPage.GetComponentByID<SilverVerticalStack>("a0e738c4-2fba-4759-8b15-00e4d9f42bad");
				SilverVerticalStack verticalStackWithBackgroundOne = runFlowPage.GetComponentByID<SilverVerticalStack>("5675d3b3-3c3a-4ef0-ab30-22746789fb08");
				SilverVerticalStack verticalStackWithBackgroundTwo = runFlowPage.GetComponentByID<SilverVerticalStack>("1cfedaa9-a8a6-4022-9846-0f4cbee709db");
				SilverVerticalStack verticalStackWithBackgroundThree = runFlowPage.GetComponentByID<SilverVerticalStack>("b3c3eed3-b5c7-4149-88b4-757f27ac3f9c");
				runFlowPage.GetComponentByID<SilverVerticalStack>("5dd5c059-b4a5-40b8-b5d2-49f8c7b8fd5d");
				SilverVerticalStack verticalStackWithInnerMargin = runFlowPage.GetComponentByID<SilverVerticalStack>("c8b6dc5f-8e90-4ee6-934f-89eb53a24566");
				SilverVerticalStack verticalStackWithInnerMargin1 = runFlowPage.GetComponentByID<SilverVerticalStack>("90d1c00e-4dba-4831-a0c9-787d601a888f");
				SilverVerticalStack verticalStackWithInnerMargin2 = runFlowPage.GetComponentByID<SilverVerticalStack>("704d6c9a-e464-40fc-942b-e29bdd4fffff");
				SilverVerticalStack verticalStackWithOuterMargin = runFlowPage.GetComponentByID<SilverVerticalStack>("0e214ead-d8e8-4818-a38b-58828aa03922");
				SilverVerticalStack verticalStackWithOuterMargin1 = runFlowPage.GetComponentByID<SilverVerticalStack>("56306cbb-eac6-42a3-b8f0-5aeb03af9546");
				SilverVerticalStack verticalStackWithOuterMargin2 = runFlowPage.GetComponentByID<SilverVerticalStack>("e6690866-54dd-41e5-b0c2-3519f3f0c248");

				//Validate CSS Style
				verticalStackWithCssStyle.AssertCssStyle("background-color", "rgba(128, 0, 128, 1)", "Fail: Expected background-color is not applied on verticalStack layout via CSS class.");
				// The remaining CSS-class checks cover border style, colour and width on the same
				// stack as the background colour.
				verticalStackWithCssStyle.AssertCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on verticalStack layout via CSS class.");
				verticalStackWithCssStyle.AssertCssStyle("border-color", "rgba(0, 128, 0, 255)", "Fail: Expected border-color is not applied on verticalStack layout via CSS class.");
				verticalStackWithCssStyle.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on verticalStack layout via CSS class.");

				//Validate Common Styling Attributes
				verticalStackWithCornerStyle.AssertCssStyle("border-width", "2px", "Fail: Given border width is not applied on verticalStack layout.");
				// The corner-style stack is expected to have a 2px border in the given colour and
				// a 20px radius.
				verticalStackWithCornerStyle.AssertCssStyle("border-color", "rgba(152, 186, 255, 255)", "Fail: Given border color is not applied on verticalStack layout.");
				verticalStackWithCornerStyle.AssertCssStyle("border-radius", "20px", "Fail: Given corner radius is not applied on verticalStack layout.");
				// A transparent background is expected as white with alpha 0, not as the keyword
				// "transparent".
				verticalStackWithTransparentBackground.AssertCssStyle("background-color", "rgba(255, 255, 255, 0)", "Fail: Expected transparent background is not applied on verticalStack layout.");
				verticalStackWithColoredBackground.AssertCssStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Given background color is not applied on verticalStack layout.");
				// The three background stacks cover three alignment pairs: right with bottom,
				// center with middle, and left with top.
				verticalStackWithBackgroundOne.AssertHorizontalAlignedBackgroundImage(Welnotec.Components.LabelAlignment.RIGHT, "Fail: Given background image is not horizontally aligned to given alignment.");
				verticalStackWithBackgroundOne.AssertVerticalAlignedBackgroundImage(Welnotec.Components.LabelVerticalAlignment.BOTTOM, "Fail: Given background image is not vertically aligned to given alignment.");
				verticalStackWithBackgroundTwo.AssertHorizontalAlignedBackgroundImage(Welnotec.Components.LabelAlignment.CENTER, "Fail: Given background image is not horizontally aligned to given alignment.");
				verticalStackWithBackgroundTwo.AssertVerticalAlignedBackgroundImage(Welnotec.Components.LabelVerticalAlignment.MIDDLE, "Fail: Given background image is not vertically aligned to given alignment.");
				verticalStackWithBackgroundThree.AssertHorizontalAlignedBackgroundImage(Welnotec.Components.LabelAlignment.LEFT, "Fail: Given background image is not horizontally aligned to given alignment.");
				verticalStackWithBackgroundThree.AssertVerticalAlignedBackgroundImage(Welnotec.Components.LabelVerticalAlignment.TOP, "Fail: Given background image is not vertically aligned to given alignment.");
				verticalStackWithBackgroundOne.IsBackgroundImageStretched("Fail: Given background image is not stretched.");
				// Across the three inner-margin stacks only the first argument changes (10, 4 and
				// 20); the other two stay at 0 and 1.
				verticalStackWithInnerMargin.AssertInnerMargin(10, 0, 1);
				verticalStackWithInnerMargin1.AssertInnerMargin(4, 0, 1);
				verticalStackWithInnerMargin2.AssertInnerMargin(20, 0, 1);
				// Outer margins are expected at 10, 15 and 20 on three separate stacks.
				verticalStackWithOuterMargin.AssertOuterMargin(10);
				verticalStackWithOuterMargin1.AssertOuterMargin(15);
				verticalStackWithOuterMargin2.AssertOuterMargin(20);
			});
		}
	}
}
