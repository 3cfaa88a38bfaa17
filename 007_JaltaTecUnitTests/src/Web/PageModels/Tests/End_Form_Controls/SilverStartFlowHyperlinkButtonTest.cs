/*
 * Browser tests drive a start-flow hyperlink button control through Selenium under NUnit. Each
 * test hands a lambda to WebTestRunner.RunTest, which supplies the driver. The lambda opens a flow
 * in one of two ways: through the home page's report grid, where it selects a named flow, runs it
 * and wraps the result in a FormDialog, or directly through RunFlowPage. It then looks up controls
 * by ID and checks size, styling, alignment, visibility rules and key triggers. NavigateToEndForm
 * clicks a fixed button and waits for the spinner, so that later lookups find the next form's
 * controls.
 */
#region using

using System;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using TorveNor.Utilities.FrameworkUnitTests;
using Welnotec.Components;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.End_Form_Controls;
#endregion


namespace JaltaTec.UnitTests.Web.PageModels.Tests.End_Form_Controls
{
	[FrameworkUnitTestCategory("Form Controls", "End Form Controls")]
	[TestFixture]
	public class SilverStartFlowHyperlinkButtonTest
	{
		/// <summary>
		/// NUnit runs this once before any test in the fixture, and if it throws, every test in the
		/// fixture fails without running its lambda.
		/// </summary>
		[OneTimeSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		[Test]
		public void BasicTest()
		{
			// The driver exists only inside this lambda, so every page object and control lookup
			// must stay within it.
			WebTestRunner.RunTest(driver =>
			 {
				// Step 1: run flow which contains form - "BasicTestFlow".
				HomePage homePage = new HomePage(driver, "9d3805d3-1414-11e9-b3ad-902b34b816c8", "List");
				 ReportViewerPart report =
					homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
				 // The view mode is switched to Grid first because the flow is then selected
				 // through GridView.
				 report.ReportViewer.ReportViewMode= ReportViewMode.Grid;
				report.ReportViewer.GridView.SelectEntity("BasicTestFlow");
				// The dialog is only created after this action, because running the selected flow
				// opens its form over the home page.
				report.ReportViewer.ReportPreviewActionPanel.RunAction("Run Flow");

				// The dialog is built from homePage, so its lookups see the form opened over that
				// page rather than the report.
				FormDialog dialog = new FormDialog(homePage);
				SilverTextBox textBox = dialog.GetComponentByID<SilverTextBox>("aa1de7f3-98cc-42c6-bee7-521d875a5c8c");
				SilverButton button = dialog.GetComponentByID<SilverButton>("12cfe0c4-e1e8-4da6-8887-168bbbfefeae");
				// Checking IsLoaded before the click makes a missing button fail with this message
				// instead of failing inside Click.
				FrameworkUnitTestAssertion.Assert(button.IsLoaded, "Fail: Button is not loaded on the form.");
				// The text box value is set before the click so that the flow receives it when the
				// button submits the form.
				textBox.Text = "4536634a-ea65-11e9-97cf-902b34399dbf";
				button.Click();
				// Without this wait, the lookups below could run while the next form is still
				// loading.
				dialog.WaitUntilSpinnerGone();

				 //Start Flow Hyper link button control loaded with approriate height and width and also Help Message is assigned correctly.
				SilverStartFlowHyperlinkButton startflowHyperLinkButtonHeight50 = dialog.GetComponentByID<SilverStartFlowHyperlinkButton>("b3f1ffde-2a70-4fad-be91-3fb35f4b17cc");
				SilverStartFlowHyperlinkButton startflowHyperLinkButtonWidth500 = dialog.GetComponentByID<SilverStartFlowHyperlinkButton>("7695e01e-1032-4173-8537-1ebc1745c15a");
				SilverStartFlowHyperlinkButton startFlowHyperLinkButtonWidthSize = dialog.GetComponentByID<SilverStartFlowHyperlinkButton>("8ffb61a9-2d2d-4b60-a357-56eda2eadb93");
				SilverStartFlowHyperlinkButton startFlowHyperLinkButtonWidthSizeHelpMsg = dialog.GetComponentByID<SilverStartFlowHyperlinkButton>("7fe2c059-05c1-4a8f-bac7-6836f2d72177");
				// Sizes are compared exactly in pixels. One control is configured as 50 high, another
				// as 500 wide, and a difference of even 1 px fails.
				FrameworkUnitTestAssertion.Assert(startflowHyperLinkButtonHeight50.Size.Height == 50, $"Fail: StartFlowHyperLinkButton control is not loaded in given height. Given height '50', loaded in height '{startflowHyperLinkButtonHeight50.Size.Height}'");
				// The width is compared exactly too: a control configured as 500 wide but rendered
				// 499 wide fails here.
				FrameworkUnitTestAssertion.Assert(startflowHyperLinkButtonWidth500.Size.Width == 500,$"Fail: StartFlowHyperLinkButton control is not loaded in given width. Given width '500', loaded in width '{startflowHyperLinkButtonWidth500.Size.Width}'");
				// This uses C# string equality, which is ordinal and case-sensitive, so any extra
				// whitespace in the rendered help message also fails.
				FrameworkUnitTestAssertion.Assert(startFlowHyperLinkButtonWidthSizeHelpMsg.HelpMessage== WebTestConstants.HelpMessage,$"Fail: Expected help message is not displayed on startFlowLinkButton control. Expected '{ WebTestConstants.HelpMessage}' and actual is '{startFlowHyperLinkButtonWidthSizeHelpMsg.HelpMessage}'");
				
			 });
		}

		[Test]
		public void DisplayAttributeTest()
		{
			WebTestRunner.RunTest(driver =>
			  {
				// Step 1: run flow which contains form - "DisplayAttribute".
				RunFlowPage page =
					new RunFlowPage(driver, "1cc117ad-1415-11e9-b3ad-902b34b816c8");
				// Both a RunFlowPage here and a FormDialog later are passed to the same BasePage
				// helper, so the same first-form button is clicked in either host.
				NavigateToEndForm(page);

				SilverStartFlowHyperlinkButton startflowHyperLinkButtonCSSClass = page.GetComponentByID<SilverStartFlowHyperlinkButton>("968cb0b5-6356-42fb-84f9-b03108b9f1b9");
				SilverStartFlowHyperlinkButton startflowHyperLinkButtonCustomStyle = page.GetComponentByID<SilverStartFlowHyperlinkButton>("626b5d4c-c09d-4cf5-b691-15e94f791c56");
				SilverStartFlowHyperlinkButton startflowHyperLinkButtonFormFont = page.GetComponentByID<SilverStartFlowHyperlinkButton>("12d011b0-458c-4c08-8a2b-991306991525");
				SilverStartFlowHyperlinkButton startFlowLinkButtonCenterCenter = page.GetComponentByID<SilverStartFlowHyperlinkButton>("4fb08afb-6710-4782-8801-27d265c80714");
				SilverStartFlowHyperlinkButton startFlowLinkButtonLeftTop = page.GetComponentByID<SilverStartFlowHyperlinkButton>("bcb74b88-1317-429c-90bc-48ce99e7c80d");
				SilverStartFlowHyperlinkButton startFlowLinkButtonRightBottom = page.GetComponentByID<SilverStartFlowHyperlinkButton>("dc68ffe2-7816-4b0d-95ec-03096329fc7a");
				SilverStartFlowHyperlinkButton startFlowLinkButtonshowUnderLineNever = page.GetComponentByID<SilverStartFlowHyperlinkButton>("206bc13c-7d8d-4387-bf16-c3f94eccca4b");
				SilverStartFlowHyperlinkButton startFlowLinkButtonshowUnderLineOnHover = page.GetComponentByID<SilverStartFlowHyperlinkButton>("87892ed5-a69c-4612-b4b2-251ba7ca8ea9");
			
				// Expected colors are written in the rgba(r, g, b, a) form that browsers report
				// for computed colors, and an alpha of 1 means fully opaque.
				startflowHyperLinkButtonCustomStyle.AssertButtonStyle("color", "rgba(112, 48, 160, 1)", $"Fail: color on 'startFlowLinkButtomWithCustomStyle' does not match");
				startflowHyperLinkButtonCustomStyle.AssertButtonStyle("font-style", "italic", $"Fail: font-style on 'startFlowLinkButtomWithCustomStyle' does not match");
				startflowHyperLinkButtonCustomStyle.AssertButtonStyle("text-decoration", "underline", $"Fail: text-decoration on 'startFlowLinkButtomWithCustomStyle' does not match");
				startflowHyperLinkButtonCustomStyle.AssertButtonStyle("font-size", "15px", $"Fail: font-size on 'startFlowLinkButtomWithCustomStyle' does not match");
				// A font-weight of 700 is the numeric computed value that browsers report for
				// bold.
				startflowHyperLinkButtonCustomStyle.AssertButtonStyle("font-weight", "700", $"Fail: font-weight on 'startFlowLinkButtomWithCustomStyle' does not match");

				startflowHyperLinkButtonCSSClass.AssertButtonStyle("color", "rgba(255, 0, 0, 1)", $"Fail: color on 'StartFlowHyperLinkButton' via CSS class does not match");
				startflowHyperLinkButtonCSSClass.AssertButtonStyle("font-family", "chiller", $"Fail: font-family on 'StartFlowHyperLinkButton' via CSS class does not match");
				// The border is checked through border-width and, for color, border-top-color
				// only, one side standing in for the border color.
				startflowHyperLinkButtonCSSClass.AssertButtonStyle("border-width", "2px", $"Fail: border-width on 'StartFlowHyperLinkButton' via CSS class does not match");
				startflowHyperLinkButtonCSSClass.AssertButtonStyle("border-top-color", "rgba(255, 255, 0, 1)", $"Fail: border-top-color on 'StartFlowHyperLinkButton' via CSS class does not match");

				startflowHyperLinkButtonFormFont.AssertButtonStyle("font-style", "italic", $"Fail: font-style on 'startFlowLinkButtonWithFormFont' does not match");
				startflowHyperLinkButtonFormFont.AssertButtonStyle("text-decoration", "underline", $"Fail: text-decoration on 'startFlowLinkButtonWithFormFont' does not match");
				startflowHyperLinkButtonFormFont.AssertButtonStyle("font-size", "18px", $"Fail: font-size on 'startFlowLinkButtonWithFormFont' does not match");
				startflowHyperLinkButtonFormFont.AssertButtonStyle("font-weight", "700", $"Fail: font-weight on 'startFlowLinkButtonWithFormFont' does not match");
				// The font family expected for the form-font control differs from the CSS-class
				// control's "chiller", so a style leaking from the class would fail here.
				startflowHyperLinkButtonFormFont.AssertButtonStyle("font-family", "Roboto", $"Fail: font-family on 'startFlowLinkButtonWithFormFont' via CSS class does not match");

				//Horizontal and vertical alignment Tests
				startFlowLinkButtonCenterCenter.AssertHorizontalAlignmet(LabelAlignment.Center);
				// The horizontal and vertical checks are made separately per control, so each of
				// the three controls pins a distinct corner or center combination.
				startFlowLinkButtonCenterCenter.AssertVerticalAlignmet(LabelVerticalAlignment.Center);

				startFlowLinkButtonLeftTop.AssertHorizontalAlignmet(LabelAlignment.Left);
				startFlowLinkButtonLeftTop.AssertVerticalAlignmet(LabelVerticalAlignment.Top);

				startFlowLinkButtonRightBottom.AssertHorizontalAlignmet(LabelAlignment.Right);
				startFlowLinkButtonRightBottom.AssertVerticalAlignmet(LabelVerticalAlignment.Bottom);

				//showUnderLineAlways == Underline
				startFlowLinkButtonCenterCenter.AssertButtonStyle("text-decoration", "underline", $"Fail: Underline is not displayed on StartFlowLink when 'Show UnderLine' property is set to 'Always'");

				//showUnderLineNever == No underLine
				startFlowLinkButtonshowUnderLineNever.AssertButtonStyle("text-decoration", "none", $"Fail: Underline is displayed on StartFlowLink when 'Show UnderLine' property is set to 'Never'");

				//showUnderLineOnHover == Underline On Hover( Mouse Hover)
				startFlowLinkButtonshowUnderLineOnHover.AssertButtonStyle("text-decoration", "none", $"Fail: Underline is displayed on StartFlowLink not hovered, when 'Show UnderLine' property is set to 'On Hover'");
				// Hover must come after the unhovered check: the pair shows that the underline is
				// absent at rest and appears only under the mouse.
				startFlowLinkButtonshowUnderLineOnHover.Hover();
				// If Hover did not move the pointer onto this control, this check would see "none"
				// and fail.
				startFlowLinkButtonshowUnderLineOnHover.AssertButtonStyle("text-decoration", "underline", $"Fail: Underline is not displayed on StartFlowLink hovered, when 'Show UnderLine' property is set to 'On Hover'");
			});
		}

		[Test]
		public void VisibilityRuleTest()
		{
			WebTestRunner.RunTest(driver =>
			  {
				// Step 1: run flow which contains form - "VisibilityTestFlow".
				RunFlowPage page =new RunFlowPage(driver, "f3a409fc-ebfd-11e9-97d0-902b34399dbf");

				// These input controls are looked up before any value is set, because the rules
				// under test read their values.
				SilverTextBox textBox = page.GetComponentByID<SilverTextBox>("6f09b857-c24b-46c0-828c-7616b13b3864");
				SilverTextBox textBox1 = page.GetComponentByID<SilverTextBox>("e83a5daa-e7cb-4de8-8f23-ae11e6d06c61");
				SilverCheckBox checkBox1 = page.GetComponentByID<SilverCheckBox>("899aafb6-276e-455f-be4e-efbe8159ecba");
				SilverCheckBox checkBox2 = page.GetComponentByID<SilverCheckBox>("ac320566-42fd-4bf0-ae5a-b7baa2320fc0");
				SilverButton button = page.GetComponentByID<SilverButton>("d0c163e9-a563-4dcb-9ef4-9fbf9a58e9bc");

				textBox.Text = "visible";
				checkBox2.Value = true;
				// The text and checkbox values are set before this click, so the rules are
				// evaluated with "visible" and a checked second checkbox.
				button.Click();
				// The links are looked up only after the click, so each assertion below reads its
				// state after the rules have been applied.
				SilverStartFlowHyperlinkButton startFlowHyperlink = page.GetComponentByID<SilverStartFlowHyperlinkButton>("4d31beb5-9eaa-4174-ab25-a3f82ab32006");
				SilverStartFlowHyperlinkButton startFlowHyperlink1 = page.GetComponentByID<SilverStartFlowHyperlinkButton>("1c805a7c-aff9-41f6-8e44-2be69745fcf6");
				SilverStartFlowHyperlinkButton startFlowHyperlink2 = page.GetComponentByID<SilverStartFlowHyperlinkButton>("e155728b-82da-4d7b-82c5-ecba0c50c43d");
				SilverStartFlowHyperlinkButton startFlowHyperlink3 = page.GetComponentByID<SilverStartFlowHyperlinkButton>("f83d573e-5ce9-4b35-a133-7e290c981b90");
				SilverStartFlowHyperlinkButton startFlowHyperlink5 = page.GetComponentByID<SilverStartFlowHyperlinkButton>("fca02107-e402-44f3-923c-0e7b6f7fa2fb");
				// Each assertion uses a WithWait variant, so a link whose state changes shortly
				// after the click can still pass.
				FrameworkUnitTestAssertion.Assert(startFlowHyperlink.IsDisabledWithWait(), "Fail: StartFlowHyperlinkButton does not get disabled via rule.");
				FrameworkUnitTestAssertion.Assert(startFlowHyperlink1.IsVisibleWithWait(), "Fail: StartFlowHyperlinkButton does not get visible via rule.");
				FrameworkUnitTestAssertion.Assert(startFlowHyperlink2.IsHiddenWithWait(), "Fail: StartFlowHyperlinkButton does not get hidden from form input.");
				FrameworkUnitTestAssertion.Assert(startFlowHyperlink3.IsEnabledWithWait(), "Fail: StartFlowHyperlinkButton does not get enable from form input.");
				// This link is checked for both hidden and disabled, according to the messages its
				// initial state rather than a result of the inputs above.
				FrameworkUnitTestAssertion.Assert(startFlowHyperlink5.IsHiddenWithWait(), "Fail: StartFlowHyperlinkButton does not get initially hidden.");
				FrameworkUnitTestAssertion.Assert(startFlowHyperlink5.IsDisabledWithWait(), "Fail: StartFlowHyperlinkButton does not get initially disabled.");
			});
		}

		[Test]
		public void KeyTriggerTest()
		{
			WebTestRunner.RunTest(driver =>
			{
				// Step 1: run flow which contains form - "KeyTriggerTestFlow".
				HomePage homePage = new HomePage(driver, "9d3805d3-1414-11e9-b3ad-902b34b816c8", "List");
				 ReportViewerPart report =
					homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
				 report.ReportViewer.ReportViewMode= ReportViewMode.Grid;
				report.ReportViewer.GridView.SelectEntity("KeyTriggerTestFlow");
				report.ReportViewer.ReportPreviewActionPanel.RunAction("Run Flow");

				FormDialog dialog = new FormDialog(homePage);
				// The helper advances the dialog to the form that holds the key-trigger controls.
				NavigateToEndForm(dialog);
				SilverStartFlowHyperlinkButton startFlowLink = dialog.GetComponentByID<SilverStartFlowHyperlinkButton>("e7a60a1f-5029-41d5-8ef8-0842a5f11516");
				SilverCloseButton closeLink = dialog.GetComponentByID<SilverCloseButton>("92adc5b5-8514-49b3-808f-ad654e83125b");
				SilverLabel label = dialog.GetComponentByID<SilverLabel>("55e9ce56-8d49-42b9-bcbf-86932fdc76aa");
				// Focus on load is asserted first, because SendKey below sends keys to this link
				// and the key triggers depend on it.
				FrameworkUnitTestAssertion.Assert(startFlowLink.IsActive(), "Fail: startFlowLinkButton control with tabIndex-1 does not have focus on form load.");
				// The label must start empty, so the later "admin" match shows that pressing 'd'
				// ran the dataflow.
				label.AssertUntilTextMatch(string.Empty, " Fail: KeyTrigger - Run DataFlow, Label does not has expected text on form load.");

				// Step 2: Press 'd' to run dataflow.
				startFlowLink.SendKey("d");
				// The matching wait lets the dataflow finish before the label text is compared.
				label.AssertUntilTextMatch("admin", "Fail: KeyTrigger - Run DataFlow, Label does not has expected text after running dataflow by pressing key 'd'.");
				// Focus must stay on the link after the dataflow, or the next key would go
				// elsewhere.
				FrameworkUnitTestAssertion.Assert(startFlowLink.IsActive(), "Fail: The focus of startFlowLinkButton control has gone, after running dataflow.");

				//Step 3: Check for change focus of CloseButton
				startFlowLink.SendKey("c");
				// Pressing 'c' moves focus to the close link, so the start-flow link no longer
				// holds it.
				FrameworkUnitTestAssertion.Assert(closeLink.IsActive(), "Fail: KeyTrigger - Goto Control, closeLink control does not get focused, even after setting focus on it by pressing key 'c'.");
				// Focus is moved back explicitly, because after 'c' the close link holds it and
				// 't' must be sent through the start-flow link.
				startFlowLink.SetFocus();
				FrameworkUnitTestAssertion.Assert(startFlowLink.IsActive(), "Fail: startFlowLinkButton control does not get focused, even after setting focus on it");
				// Step 4: trigger close action.
				startFlowLink.SendKey("t");
				// Pressing 't' triggers the close action, and a closed dialog ends the test with
				// no further lookups.
				FrameworkUnitTestAssertion.Assert(dialog.IsDialogClosed(), "Fail: KeyTrigger - Trigger Action, After clicking on closeButton, form dialog does not get closed.");

			});
		}

		/// <summary>
		/// The helper takes a BasePage, so the same steps serve both a RunFlowPage and a
		/// FormDialog.
		/// </summary>
		private static void NavigateToEndForm(BasePage flowPage)
		{
			// The button ID matches the one BasicTest clicks, so the forms in these flows share
			// this button.
			SilverButton button = flowPage.GetComponentByID<SilverButton>("12cfe0c4-e1e8-4da6-8887-168bbbfefeae");
			// The load check comes before the click, so a form without the button fails with this
			// message.
			FrameworkUnitTestAssertion.Assert(button.IsLoaded, "Fail: Button is not loaded on the form.");
			button.Click();
			// Waiting for the spinner keeps callers from looking up controls on the next form
			// before it has rendered.
			flowPage.WaitUntilSpinnerGone();
		}
	}
}
