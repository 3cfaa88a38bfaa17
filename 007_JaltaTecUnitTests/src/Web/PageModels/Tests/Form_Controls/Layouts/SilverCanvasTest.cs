/*
 * NUnit tests for the canvas layout component, each run through WebTestRunner against its own flow
 * opened by ID in a RunFlowPage. Components are fetched from the page by ID as typed wrappers and
 * checked through FrameworkUnitTestAssertion with a failure message. The tests cover a child
 * button's placement and size, basic size and help text, visibility and enable rules across a
 * four-form flow, validation messages shown on the canvas, and CSS-driven appearance.
 * VisibilityRuleTest depends on order: each form's components are fetched only after the previous
 * form's submit has been awaited.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

using Welnotec.Components;
namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Layouts
{
	[FrameworkUnitTestCategory("Form Controls", "Form Layouts")]
	[TestFixture]
	public class SilverCanvasTest
	{
		[OneTimeSetUp]
		public void Init()
		{
			// Runs once before any test in the fixture, ahead of every WebTestRunner.RunTest call.
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		[Test]
		public void ControlsSizeTest()
		{
			WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
			{
				var testPage = new RunFlowPage(driver, "02ecb39d-13ff-11e9-b150-e0d55e9239a6");
				// The button is fetched from the page by its own ID rather than through the
				// canvas, so the presence check below is what ties it to the canvas.
				var layoutCanvas = testPage.GetComponentByID<SilverCanvas>("96befdad-ce06-4519-bfba-a155a20defb5");
				var button = testPage.GetComponentByID<SilverButton>("0e83a03e-d3cb-4d8e-a571-86bb59816a30");

				// Presence is checked by passing the button's ComponentId string to the canvas,
				// not the wrapper itself.
				FrameworkUnitTestAssertion.Assert(layoutCanvas.IsControlPresentOnCanvas(button.ComponentId),
					"Fail :Expected button to be present on the canvas, but it is not present.");
				// TopOffset and LeftOffset are strings and must equal "40px" and "56px" exactly,
				// unit included, whereas Size.Height and Size.Width are compared as numbers
				// without a unit.
				FrameworkUnitTestAssertion.Assert(button.TopOffset == "40px",
					$"Fail : Button on canvas does not rendered in given Top offset, Expected '40px' and Getting '{button.TopOffset}'.");
				FrameworkUnitTestAssertion.Assert(button.LeftOffset == "56px",
					$"Fail : Button on canvas does not rendered in given Left offset, Expected '56px' and Getting '{button.LeftOffset}'.");
				FrameworkUnitTestAssertion.Assert(button.Size.Height == 80,
					$"Fail : Button on canvas does not rendered in given height, Expected '80' and Getting '{button.Size.Height}'.");
				FrameworkUnitTestAssertion.Assert(button.Size.Width == 200,
					$"Fail : Button on canvas does not rendered in given width, Expected '200' and Getting '{button.Size.Width}'.");
				// Scroll-bar presence is asserted last, after the button's size has been confirmed
				// as 200 wide by 80 high.
				FrameworkUnitTestAssertion.Assert(layoutCanvas.HasScrollBar(), "Fail : Scrollbar is not displayed on canvas, after having control's size greater then canvas size.");
			});
		}

		[Test]
		public void BasicTest()
		{
			WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
			{
				var testPage = new RunFlowPage(driver, "ac4702b1-cb14-11e9-97ba-902b34399dbf");
				var layoutCanvas = testPage.GetComponentByID<SilverCanvas>("3692de08-e91b-4ff7-ace9-e2500df1cdc1");

				FrameworkUnitTestAssertion.Assert(layoutCanvas.IsLoaded, "Fail: Vertical Stack is not loaded on form.");

				// Size is compared numerically, height 150 and width 180, after IsLoaded has
				// confirmed the canvas is on the form; the help text must then equal
				// WebTestConstants.HelpMessage.
				FrameworkUnitTestAssertion.Assert(layoutCanvas.Size.Height == 150,
					$"Fail: Canvas layout is not loaded in given height. Given height '150', loaded in height '{layoutCanvas.Size.Height}'");
				FrameworkUnitTestAssertion.Assert(layoutCanvas.Size.Width == 180,
					$"Fail: Canvas layout is not loaded in given width. Given width '180', loaded in width '{layoutCanvas.Size.Width}'");

				FrameworkUnitTestAssertion.Assert(layoutCanvas.HelpMessage == WebTestConstants.HelpMessage,
					$"Fail: Help message does not matched on canvas layout. Expected '{WebTestConstants.HelpMessage}' and actual is '{layoutCanvas.HelpMessage}'");
			});
		}

		[Test]
		public void VisibilityRuleTest()
		{
			WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
			{
				// One RunFlowPage is kept for all four forms, and after each button click
				// WaitForFormSubmit is called before the next form's components are looked up, so
				// the lookups target the newly shown form.
				RunFlowPage testPage = new RunFlowPage(driver, "e6bcdbf3-cb17-11e9-97ba-902b34399dbf");
				var visibleTextBox = testPage.GetComponentByID<SilverTextBox>("6f09b857-c24b-46c0-828c-7616b13b3864");
				var disableTextBox = testPage.GetComponentByID<SilverTextBox>("e83a5daa-e7cb-4de8-8f23-ae11e6d06c61");
				var visibleLayoutCanvas = testPage.GetComponentByID<SilverCanvas>("6d18e99b-5630-4a86-bd96-c7ae845b5ca2");
				var goToSecondFormButton = testPage.GetComponentByID<SilverButton>("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");

				#region FirstFormAssertion

				// Initial state uses the plain IsVisible and IsDisabled checks; after each text
				// change the checks switch to the WithWait variants.
				FrameworkUnitTestAssertion.Assert(!visibleLayoutCanvas.IsVisible(), "Fail: SilverCanvas control is still visible when InitiallyVisible is set to false.");
				FrameworkUnitTestAssertion.Assert(visibleLayoutCanvas.IsDisabled(), "Fail: SilverCanvas control is still enable when InitiallyEnable is set to false.");

				visibleTextBox.Text = "visible";
				FrameworkUnitTestAssertion.Assert(visibleLayoutCanvas.IsVisibleWithWait(), "Fail: SilverCanvas control is not visible, even after entering 'visible' text into visibleTextBox. ");

				// Checked again once the canvas is visible: becoming visible must leave it
				// disabled, because enabling is driven separately by the text typed into
				// disableTextBox.
				FrameworkUnitTestAssertion.Assert(visibleLayoutCanvas.IsDisabled(), "Fail: SilverCanvas control get enabled after making SilverCanvas visible.");
				disableTextBox.Text = "enable";
				FrameworkUnitTestAssertion.Assert(visibleLayoutCanvas.IsEnabledWithWait(), "Fail: SilverCanvas control is not enable, even after entering 'enable' text into disableTextBox. ");
				goToSecondFormButton.Click();
				testPage.WaitForFormSubmit();

				#endregion FirstFormAssertion

				#region SecondFormAssertion

				// The second form shows a hidden canvas and a disabled canvas; the same two IDs
				// are looked up again on the fourth form to check that their state changed.
				var disableLayoutCanvas = testPage.GetComponentByID<SilverCanvas>("d8209904-c957-44cf-a64f-0ce20c240aef");
				var VisibleLayoutCanvasOnSecondPage = testPage.GetComponentByID<SilverCanvas>("1b0c8127-3699-4bd0-b03d-e66b403c32d3");
				// Clicking this button moves the flow on to the third form, whose checkboxes
				// decide the state expected on the fourth.
				var goToThirdFormButton = testPage.GetComponentByID<SilverPreviousButton>("0556fbcf-b592-4630-9c0f-c41a45f03643");

				FrameworkUnitTestAssertion.Assert(!VisibleLayoutCanvasOnSecondPage.IsVisible(), "Fail: HiddenSilverCanvas control is still visible when InitiallyVisible is set to false.");
				FrameworkUnitTestAssertion.Assert(disableLayoutCanvas.IsDisabled(), "Fail: DisableSilverCanvas control is still enabled when InitiallyEnable is set to false.");
				goToThirdFormButton.Click();
				testPage.WaitForFormSubmit();

				#endregion SecondFormAssertion

				#region ThirdFormAssertion

				var visibleCheckBox = testPage.GetComponentByID<SilverCheckBox>("899aafb6-276e-455f-be4e-efbe8159ecba");
				var EnableCheckBox = testPage.GetComponentByID<SilverCheckBox>("ac320566-42fd-4bf0-ae5a-b7baa2320fc0");
				// Looked up with the same ID as goToSecondFormButton on the first form; clicking
				// it after both checkboxes are set leads to the fourth form.
				var silverButton = testPage.GetComponentByID<SilverButton>("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");

				FrameworkUnitTestAssertion.Assert(visibleCheckBox.IsLoaded, "Fail: visibleSilverCheckBox control is not loaded on form.");
				FrameworkUnitTestAssertion.Assert(EnableCheckBox.IsLoaded, "Fail: EnableSilverCheckBox control is not loaded on form.");
				// Both values must be set before the click below, because the fourth form's
				// assertions expect the canvases to reflect them.
				visibleCheckBox.Value = true;
				EnableCheckBox.Value = true;
				silverButton.Click();
				testPage.WaitForFormSubmit();

				#endregion ThirdFormAssertion

				#region ForthFormAssertion

				// These are the same IDs as disableLayoutCanvas and
				// VisibleLayoutCanvasOnSecondPage on the second form, now expected to be enabled
				// and visible, checked with the WithWait variants.
				var enableLayoutCanvas = testPage.GetComponentByID<SilverCanvas>("d8209904-c957-44cf-a64f-0ce20c240aef");
				var visibleLayoutCanvasOnForthPage = testPage.GetComponentByID<SilverCanvas>("1b0c8127-3699-4bd0-b03d-e66b403c32d3");

				FrameworkUnitTestAssertion.Assert(visibleLayoutCanvasOnForthPage.IsVisibleWithWait(),
					"Fail: HiddenSilverCanvas control is not visible, even when we pass value to visibleSilverCheckBox on first form as true.");
				FrameworkUnitTestAssertion.Assert(enableLayoutCanvas.IsEnabledWithWait(),
					"Fail: DisableSilverCanvas control is not enabled, even when we pass value to EnableSilverCheckBox on first form as true.");

				#endregion ForthFormAssertion
			});
		}

		[Test]
		public void CustomValidationStyleTest()
		{
			WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
			{
				// Two canvases go through the same sequence under different rules. On load there
				// is no validation. A click on the event button puts the message on the canvas
				// only, not on the text box or the button. Typing admin and clicking again clears
				// it. The assigned canvas expects a Fatal message and the general one a Warning
				// message.
				RunFlowPage testPage = new RunFlowPage(driver, "4323d875-cb19-11e9-97ba-902b34399dbf");
				var assignedValidationCanvasLayout = testPage.GetComponentByID<SilverCanvas>(
					"eb8c5a91-226e-4435-b96e-e3b26bb27e05");
				var generalValidationCanvasLayout = testPage.GetComponentByID<SilverCanvas>(
					"770df900-28ff-4a8e-a3d6-4c6d44a77ede");
				var assignedValidationTextBox =
					testPage.GetComponentByID<SilverTextBox>("074ce182-8564-47a2-8cd7-59a1d1800426");
				var generalValidationTextBox =
					testPage.GetComponentByID<SilverTextBox>("bc589555-9e8b-4082-bbc1-6e8fc842e771");
				var assignedValidationEventButton =
					testPage.GetComponentByID<SilverEventButton>("f9208b39-2a57-4fb8-ab45-bf5cd0828b56");
				var generalValidationEventButton =
					testPage.GetComponentByID<SilverEventButton>("4769cee2-f6fc-4a9a-8997-f9bee06914c2");

				FrameworkUnitTestAssertion.Assert(assignedValidationCanvasLayout.HasNoValidations(),
					"Fail: On load, expected no validation on canvas layout.");

				assignedValidationEventButton.Click();
				FrameworkUnitTestAssertion.Assert(assignedValidationCanvasLayout.HasValidationWithMessage("Fatal Validation Rule Broken: Textbox value should contain admin."),
					"Fail: Canvas layout does not has expected validation message.");

				FrameworkUnitTestAssertion.Assert(!assignedValidationTextBox.HasValidations(),
					"Fail: After clicking on event button, expected no validation on textbox, but validation is shown.");
				FrameworkUnitTestAssertion.Assert(!assignedValidationEventButton.HasValidations(),
					"Fail: After clicking on event button, expected no validation on event button, but validation is shown.");

				// The text must be entered before the second click; the clearing is awaited with
				// WaitUntilAllValidationsGone, whereas the load-time check used HasNoValidations.
				assignedValidationTextBox.Text = "admin";
				assignedValidationEventButton.Click();
				FrameworkUnitTestAssertion.Assert(assignedValidationCanvasLayout.WaitUntilAllValidationsGone(),
					"Fail: After entering 'admin' into textbox and clicking on event button, validation is still displayed on canvas layout.");


				// The second half repeats the same steps for the canvas whose broken rule reports
				// a Warning instead of a Fatal message.
				FrameworkUnitTestAssertion.Assert(generalValidationCanvasLayout.HasNoValidations(),
					"Fail: On load, expected no validation on canvas layout.");

				generalValidationEventButton.Click();
				FrameworkUnitTestAssertion.Assert(generalValidationCanvasLayout.HasValidationWithMessage("Warning Validation Rule Broken: Textbox value should contain admin."),
					"Fail: Canvas layout does not has expected validation message.");

				FrameworkUnitTestAssertion.Assert(!generalValidationTextBox.HasValidations(),
					"Fail: After clicking on event button, expected no validation on textbox, but validation is shown.");
				FrameworkUnitTestAssertion.Assert(!generalValidationEventButton.HasValidations(),
					"Fail: After clicking on event button, expected no validation on event button, but validation is shown.");

				generalValidationTextBox.Text = "admin";
				generalValidationEventButton.Click();
				FrameworkUnitTestAssertion.Assert(generalValidationCanvasLayout.WaitUntilAllValidationsGone(),
					"Fail: After entering 'admin' into textbox and clicking on event button, validation is still displayed on canvas layout.");
			});
		}

		[Test]
		public void DisplayAttributeTest()
		{
			WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
			{
				// Eight canvases on one form, each set up with different display attributes;
				// expected colours are written in rgba(r, g, b, a) form and other values with px
				// units.
				var testPage = new RunFlowPage(driver, "2f7960b7-cb1f-11e9-97ba-902b34399dbf");
				var canvasLayoutWithCss =
					testPage.GetComponentByID<SilverCanvas>("dea9a78d-6cc9-42d1-921c-4df0f187525f");
				var canvasLayoutWithCornerRadiusAndBorder =
					testPage.GetComponentByID<SilverCanvas>("28e7dc4a-773e-4a6d-b874-de689ff2e4bf");
				var canvasLayoutWithTransparentBackground =
					testPage.GetComponentByID<SilverCanvas>("2725af2e-fcef-4b2a-8561-ef7d206cf558");
				var canvasLayoutWithBackgroundColor =
					testPage.GetComponentByID<SilverCanvas>("f1f36c28-7670-4906-ad6c-1297a7f2b3ad");
				var canvasLayoutWithBackgroundImageAndAlignment =
					testPage.GetComponentByID<SilverCanvas>("162971af-c21d-4008-8170-b312a92c0383");
				var canvasLayoutWithBackgroundImageAndAlignmentSecond =
					testPage.GetComponentByID<SilverCanvas>("f0d69e19-acf4-4bf9-8b3a-2dce8a1fcb4f");
				var canvasLayoutWithBackgroundImageAndAlignmentThird =
					testPage.GetComponentByID<SilverCanvas>("c16d6e71-e270-4a53-ade4-02a0b1468796");
				var canvasLayoutWithBackgroundImageStretching =
					testPage.GetComponentByID<SilverCanvas>("95550af3-13b4-4cd4-9f0d-9182bee97750");

				canvasLayoutWithCss.AssertCssStyle("background-color", "rgba(128, 0, 128, 1)",
					"Fail: Expected background-color is not applied on canvas layout via CSS class.");
				canvasLayoutWithCss.AssertCssStyle("border-style", "solid",
					"Fail: Expected border-style is not applied on canvas layout via CSS class.");
				canvasLayoutWithCss.AssertCssStyle("border-color", "rgba(0, 128, 0, 255)",
					"Fail: Expected border-color is not applied on canvas layout via CSS class.");
				canvasLayoutWithCss.AssertCssStyle("border-width", "2px",
					"Fail: Expected border-width is not applied on canvas layout via CSS class.");

				canvasLayoutWithCornerRadiusAndBorder.AssertCssStyle("border-width", "2px", "Fail: Given border width is not applied on canvas layout.");
				canvasLayoutWithCornerRadiusAndBorder.AssertCssStyle("border-color", "rgba(0, 176, 240, 255)", "Fail: Given border color is not applied on canvas layout.");
				canvasLayoutWithCornerRadiusAndBorder.AssertCssStyle("border-radius", "20px", "Fail: Given corner radius is not applied on canvas layout.");

				// Transparency is expressed as white with an alpha of 0.
				canvasLayoutWithTransparentBackground.AssertCssStyle("background-color", "rgba(255, 255, 255, 0)",
					"Fail: Expected transparent background is not applied on canvas layout.");

				canvasLayoutWithBackgroundColor.AssertCssStyle("background-color", "rgba(255, 255, 0, 1)",
					"Fail: Given background color is not applied on canvas layout.");

				// Three canvases cover three horizontal and vertical pairs: Right with Center,
				// Left with Bottom, and Middle with Top.
				canvasLayoutWithBackgroundImageAndAlignment.AssertHorizontalAlignedBackgroundImage(LabelAlignment.Right,
					"Fail: Given background image is not horizontally aligned to given alignment.");
				canvasLayoutWithBackgroundImageAndAlignment.AssertVerticalAlignedBackgroundImage(LabelVerticalAlignment.Center,
					"Fail: Given background image is not vertically aligned to given alignment.");

				canvasLayoutWithBackgroundImageAndAlignmentSecond.AssertHorizontalAlignedBackgroundImage(LabelAlignment.Left,
					"Fail: Given background image is not horizontally aligned to given alignment.");
				canvasLayoutWithBackgroundImageAndAlignmentSecond.AssertVerticalAlignedBackgroundImage(LabelVerticalAlignment.Bottom,
					"Fail: Given background image is not vertically aligned to given alignment.");

				canvasLayoutWithBackgroundImageAndAlignmentThird.AssertHorizontalAlignedBackgroundImage(LabelAlignment.Middle,
					"Fail: Given background image is not horizontally aligned to given alignment.");
				canvasLayoutWithBackgroundImageAndAlignmentThird.AssertVerticalAlignedBackgroundImage(LabelVerticalAlignment.Top,
					"Fail: Given background image is not vertically aligned to given alignment.");

				// The stretched-image canvas is checked with only a failure message and no
				// expected alignment.
				canvasLayoutWithBackgroundImageStretching.IsBackgroundImageStretched("Fail: Given background image is not stretched.");
			});
		}
	}
}
