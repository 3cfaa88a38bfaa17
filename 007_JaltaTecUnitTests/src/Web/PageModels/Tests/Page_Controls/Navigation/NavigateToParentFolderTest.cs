/*
 * Runs five browser tests, one per rendering mode, for a control that navigates to the parent
 * folder. Each test opens the same folder page with its mode, waits for the portal spinner, and
 * looks up six controls by fixed component id, setting ButtonType on each to match the mode. It
 * then checks the main control's help message, its text or image, its CSS styling, and its
 * visibility and enablement against a hidden and a disabled variant. Finally it clicks the control
 * and asserts that the URL now carries the parent folder id. The two folder constants are shared
 * by every test.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Navigation;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Navigation
{
	// Page Model Unit Test Modules: Navigate To Parent Folder
	[FrameworkUnitTestCategory("Page Controls", "Page Navigation Controls")]
    [TestFixture]
    public class NavigateToParentFolderTest : BaseUnitTest
    {
		/// <summary>
		/// Folder every test opens. All component ids looked up below must exist on this folder's
		/// page, so changing it means changing those ids too.
		/// </summary>
		private const string FOLDER_ID = "14b3cade-d53d-11e9-9c9a-902b34b3f4ae";
		/// <summary>
		/// Folder id each test expects in the URL after the click. It must be the real parent of
		/// FOLDER_ID, or the last assertion in every test fails.
		/// </summary>
		private const string PARENT_FOLDER_ID = "efed01ea-b460-11e5-892c-902b34cd2d01";

		/// <summary>
		/// Button mode. This is the only mode that also checks background colour, border colour,
		/// border style and border width on the main control.
		/// </summary>
		[Test]
		public void ControlAsButton()
		{
			// RunTest supplies the driver to the lambda. All page building, lookups and assertions
			// happen inside it.
			WebTestRunner.RunTest(driver =>
			{
				// The third argument selects the rendering mode. It must agree with the ButtonType
				// assigned to each control below, or the page and the wrappers describe different
				// renderings.
				HomePage homePage = new HomePage(driver, FOLDER_ID, "Button");
				// The lookups run only after this wait returns, with ten seconds as the limit. The
				// same wait is repeated after the click so the URL is read only after navigation
				// settles.
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
				// Main control under test. The same component id is used in all five tests; only
				// the mode passed to HomePage and the ButtonType differ.
				NavigateToParentFolder navigateToParentFolderActionButton = homePage.GetComponentByID<NavigateToParentFolder>("167cc90a-c6e8-4105-af80-dbb7f443ce68");
				navigateToParentFolderActionButton.ButtonType = ButtonType.Button;
				// Variant with initial visibility off. It is used only for the negative IsVisible
				// check, so its ButtonType must match the mode for the lookup to describe the
				// right rendering.
				NavigateToParentFolder navigateToParentFolderActionButtonVisibleFalse = homePage.GetComponentByID<NavigateToParentFolder>("166bc2a4-8185-4d98-b35e-2610d4db079d");
				navigateToParentFolderActionButtonVisibleFalse.ButtonType = ButtonType.Button;
				// Variant with initial enablement off. It is used only for the negative IsEnable
				// check below.
				NavigateToParentFolder navigateToParentFolderActionButtonEnableFalse = homePage.GetComponentByID<NavigateToParentFolder>("65ce77b9-04aa-423e-82de-b022e3e8d169");
				navigateToParentFolderActionButtonEnableFalse.ButtonType = ButtonType.Button;
				NavigateToParentFolder navigateToParentFolderActionButtonDisableProcessActionIsFalse = homePage.GetComponentByID<NavigateToParentFolder>("26d58243-8e54-4a8b-a959-a2fb2876ccc9");
				navigateToParentFolderActionButtonDisableProcessActionIsFalse.ButtonType = ButtonType.Button;
				NavigateToParentFolder navigateToParentFolderActionButtonDisableWhileProcessing = homePage.GetComponentByID<NavigateToParentFolder>("362ccad2-ea18-4ed7-bb25-17ccd3d0ee60");
				navigateToParentFolderActionButtonDisableWhileProcessing.ButtonType = ButtonType.Button;
				NavigateToParentFolder navigateToParentFolderActionButtonMobileSetting = homePage.GetComponentByID<NavigateToParentFolder>("c7110549-99b5-46fb-8679-e4c40770d684");
				navigateToParentFolderActionButtonMobileSetting.ButtonType = ButtonType.Button;

				// Compares the help message exactly with the shared WebTestConstants value. Any
				// change to that constant affects all five tests at once.
				FrameworkUnitTestAssertion.Assert(
					navigateToParentFolderActionButton.HelpMessage == WebTestConstants.HelpMessage,
					$"Fail: Help message does not matched. Expected '{WebTestConstants.HelpMessage}' and actual is '{navigateToParentFolderActionButton.HelpMessage}'");

				// Primary Properties Validation
				const string buttonText = "Navigate To Parent Folder As Button \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";

				// Equals is an exact, case-sensitive comparison. The escapes in the literal yield
				// real quote and backslash characters, so any trimming, escaping or HTML encoding
				// of the rendered text makes this fail.
				FrameworkUnitTestAssertion.Assert(
					navigateToParentFolderActionButton.Text.Equals(buttonText),
					$"Fail: Given button text with special character is not displayed. Expected: {buttonText}, but getting '{navigateToParentFolderActionButton.Text}'");

				// CSS Styling Validation
				navigateToParentFolderActionButton.AssertCssStyle("color", "rgba(255, 0, 0, 1)", "Fail: Expected font color is not applied on the control");
				// Each AssertCssStyle call names one CSS property, its exact expected string and
				// its own failure message. A failure shows which property was wrong.
				navigateToParentFolderActionButton.AssertCssStyle("background-color", "rgba(250, 235, 215, 1)", "Fail: Expected background-color is not applied on the control");
				// The expected string is compared as written, so it must match the form the helper
				// reads back, including the alpha part.
				navigateToParentFolderActionButton.AssertCssStyle("border-color", "rgba(0, 0, 0, 255)", "Fail: Expected border-color is not applied on the control");
				// Border style and width are checked separately from colour. A control with the
				// right colour but no border still fails here.
				navigateToParentFolderActionButton.AssertCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on the control");
				// The width is expected in pixels as a string, so an equivalent value in other
				// units does not match.
				navigateToParentFolderActionButton.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on the control");

				// Additional Properties
				FrameworkUnitTestAssertion.Assert(
					navigateToParentFolderActionButton.IsVisible,
					$"Fail: Control with text as 'Navigate To Parent Folder As Button' is not visible, even after making its 'Initially Visible' property as true.");
				// Passes only while the hidden variant reports not visible. Negating the property
				// is what turns this into a check of the false setting.
				FrameworkUnitTestAssertion.Assert(
					!navigateToParentFolderActionButtonVisibleFalse.IsVisible,
					$"Fail: Control is visible, even after making its 'Initially Visible' property as false.");
				// Positive enablement check on the main control. It must pass before the click
				// below, because a disabled control would not navigate.
				FrameworkUnitTestAssertion.Assert(
					navigateToParentFolderActionButton.IsEnable,
					$"Fail: Control with text as 'Navigate To Parent Folder As Button' is not enabled, even after making its 'Initially Enable' property as true.");
				// Negative counterpart, using the variant whose initial enablement is off.
				FrameworkUnitTestAssertion.Assert(
					!navigateToParentFolderActionButtonEnableFalse.IsEnable,
					$"Fail: Control is enabled, even after making its 'Initially Enable' property as false.");

				//// Actions and Function Validation
				navigateToParentFolderActionButton.Click();
				// Waits for the spinner after the click and before reading the URL. Without it,
				// GetCurrentURL could return the folder URL from before navigation.
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
				// IsURLMatched receives the current URL and the expected parent id. GetCurrentURL
				// is called again inside the message, so the reported URL is read when the message
				// is built.
				FrameworkUnitTestAssertion.Assert(
					navigateToParentFolderActionButton.IsURLMatched(homePage.GetCurrentURL(), PARENT_FOLDER_ID),
					$"Fail: Navigation not done to parent folder when clicking on the control. Expected Url should have parent folder id as: 'efed01ea-b460-11e5-892c-902b34cd2d01', Getting Url as '{homePage.GetCurrentURL()}'.");
			});
		}

		/// <summary>
		/// Link mode. It uses the same component ids and order of steps as the button test, but
		/// checks only font colour and font size.
		/// </summary>
		[Test]
		public void ControlAsLink()
		{
			// Same runner and lambda shape as the button test. Only the mode string, ButtonType
			// and expected styling change.
			WebTestRunner.RunTest(driver =>
			{
				// Mode string "Link" pairs with ButtonType.Link below. Both must change together.
				HomePage homePage = new HomePage(driver, FOLDER_ID, "Link");
				// Same ten-second spinner wait before any component lookup.
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
				// Same main component id as in the other tests, now wrapped as a link.
				NavigateToParentFolder navigateToParentFolderActionLink = homePage.GetComponentByID<NavigateToParentFolder>("167cc90a-c6e8-4105-af80-dbb7f443ce68");
				navigateToParentFolderActionLink.ButtonType = ButtonType.Link;
				// Hidden variant for the negative visibility check, typed as a link.
				NavigateToParentFolder navigateToParentFolderActionLinkVisibleFalse = homePage.GetComponentByID<NavigateToParentFolder>("166bc2a4-8185-4d98-b35e-2610d4db079d");
				navigateToParentFolderActionLinkVisibleFalse.ButtonType = ButtonType.Link;
				// Disabled variant for the negative enablement check, typed as a link.
				NavigateToParentFolder navigateToParentFolderActionLinkEnableFalse = homePage.GetComponentByID<NavigateToParentFolder>("65ce77b9-04aa-423e-82de-b022e3e8d169");
				navigateToParentFolderActionLinkEnableFalse.ButtonType = ButtonType.Link;
				NavigateToParentFolder navigateToParentFolderActionLinkDisableProcessActionIsFalse = homePage.GetComponentByID<NavigateToParentFolder>("26d58243-8e54-4a8b-a959-a2fb2876ccc9");
				navigateToParentFolderActionLinkDisableProcessActionIsFalse.ButtonType = ButtonType.Link;
				NavigateToParentFolder navigateToParentFolderActionLinkDisableWhileProcessing = homePage.GetComponentByID<NavigateToParentFolder>("362ccad2-ea18-4ed7-bb25-17ccd3d0ee60");
				navigateToParentFolderActionLinkDisableWhileProcessing.ButtonType = ButtonType.Link;
				NavigateToParentFolder navigateToParentFolderActionLinkMobileSetting = homePage.GetComponentByID<NavigateToParentFolder>("c7110549-99b5-46fb-8679-e4c40770d684");
				navigateToParentFolderActionLinkMobileSetting.ButtonType = ButtonType.Link;

				// The help message must equal the same shared constant in every mode.
				FrameworkUnitTestAssertion.Assert(
					navigateToParentFolderActionLink.HelpMessage == WebTestConstants.HelpMessage,
					$"Fail: Help message does not matched. Expected '{WebTestConstants.HelpMessage}' and actual is '{navigateToParentFolderActionLink.HelpMessage}'");

				// Primary Properties Validation
				const string buttonText = "Navigate To Parent Folder As Link \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";

				// Expected text differs from the button case only in the word "Link". The
				// special-character tail is identical and must match exactly.
				FrameworkUnitTestAssertion.Assert(
					navigateToParentFolderActionLink.Text.Equals(buttonText),
					$"Fail: Given button text with special character is not displayed. Expected: {buttonText}, but getting '{navigateToParentFolderActionLink.Text}'");

				// CSS Styling Validation
				navigateToParentFolderActionLink.AssertCssStyle("color", "rgba(0, 0, 255, 1)", "Fail: Expected font color is not applied on the control");
				// Font size is expected as the string "14px". Only colour and size are styled
				// checks for links.
				navigateToParentFolderActionLink.AssertCssStyle("font-size", "14px", "Fail: Expected font-size is not applied on the control");

				// Additional Properties
				FrameworkUnitTestAssertion.Assert(
					navigateToParentFolderActionLink.IsVisible,
					$"Fail: Control with text as 'Navigate To Parent Folder As Button' is not visible, even after making its 'Initially Visible' property as true.");
				// Hidden variant must report not visible in link mode too.
				FrameworkUnitTestAssertion.Assert(
					!navigateToParentFolderActionLinkVisibleFalse.IsVisible,
					$"Fail: Control is visible, even after making its 'Initially Visible' property as false.");
				// Main link must be enabled before it is clicked.
				FrameworkUnitTestAssertion.Assert(
					navigateToParentFolderActionLink.IsEnable,
					$"Fail: Control with text as 'Navigate To Parent Folder As Button' is not enabled, even after making its 'Initially Enable' property as true.");
				// Disabled variant must report not enabled.
				FrameworkUnitTestAssertion.Assert(
					!navigateToParentFolderActionLinkEnableFalse.IsEnable,
					$"Fail: Control is enabled, even after making its 'Initially Enable' property as false.");

				//// Actions and Function Validation
				navigateToParentFolderActionLink.Click();
				// Waits after the click so the next URL read reflects navigation.
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
				// Same URL check as the button test, against PARENT_FOLDER_ID.
				FrameworkUnitTestAssertion.Assert(
					navigateToParentFolderActionLink.IsURLMatched(homePage.GetCurrentURL(), PARENT_FOLDER_ID),
					$"Fail: Navigation not done to parent folder when clicking on the control. Expected Url should have parent folder id as: 'efed01ea-b460-11e5-892c-902b34cd2d01', Getting Url as '{homePage.GetCurrentURL()}'.");
			});
		}

		/// <summary>
		/// Image mode. It checks the image source instead of text, and checks border styling
		/// instead of font styling.
		/// </summary>
		[Test]
		public void ControlAsImage()
		{
			// Same runner shape. The driver is used only through HomePage and the component
			// wrappers.
			WebTestRunner.RunTest(driver =>
			{
				// Mode string "Image" pairs with ButtonType.Image on every wrapper below.
				HomePage homePage = new HomePage(driver, FOLDER_ID, "Image");
				// Spinner wait before lookups, as in the other tests.
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
				// Main control, same id, wrapped as an image control.
				NavigateToParentFolder navigateToParentFolderActionImage = homePage.GetComponentByID<NavigateToParentFolder>("167cc90a-c6e8-4105-af80-dbb7f443ce68");
				navigateToParentFolderActionImage.ButtonType = ButtonType.Image;
				// Hidden variant for the negative visibility check.
				NavigateToParentFolder navigateToParentFolderActionImageVisibleFalse = homePage.GetComponentByID<NavigateToParentFolder>("166bc2a4-8185-4d98-b35e-2610d4db079d");
				navigateToParentFolderActionImageVisibleFalse.ButtonType = ButtonType.Image;
				// Disabled variant for the negative enablement check.
				NavigateToParentFolder navigateToParentFolderActionImageEnableFalse = homePage.GetComponentByID<NavigateToParentFolder>("65ce77b9-04aa-423e-82de-b022e3e8d169");
				navigateToParentFolderActionImageEnableFalse.ButtonType = ButtonType.Image;
				NavigateToParentFolder navigateToParentFolderActionImageDisableProcessActionIsFalse = homePage.GetComponentByID<NavigateToParentFolder>("26d58243-8e54-4a8b-a959-a2fb2876ccc9");
				navigateToParentFolderActionImageDisableProcessActionIsFalse.ButtonType = ButtonType.Image;
				NavigateToParentFolder navigateToParentFolderActionImageDisableWhileProcessing = homePage.GetComponentByID<NavigateToParentFolder>("362ccad2-ea18-4ed7-bb25-17ccd3d0ee60");
				navigateToParentFolderActionImageDisableWhileProcessing.ButtonType = ButtonType.Image;
				NavigateToParentFolder navigateToParentFolderActionImageMobileSetting = homePage.GetComponentByID<NavigateToParentFolder>("c7110549-99b5-46fb-8679-e4c40770d684");
				navigateToParentFolderActionImageMobileSetting.ButtonType = ButtonType.Image;

				// Help message is checked in image mode as well, against the same constant.
				FrameworkUnitTestAssertion.Assert(
					navigateToParentFolderActionImage.HelpMessage == WebTestConstants.HelpMessage,
					$"Fail: Help message does not matched. Expected '{WebTestConstants.HelpMessage}' and actual is '{navigateToParentFolderActionImage.HelpMessage}'");

				// Primary Properties Validation
				const string imageSrc = "Action/LoadImageControlImage/?id=167cc90ac6e84105af80dbb7f443ce68arrow2_right_100_100png";

				// HasImage is given the expected source path. The path embeds the main control's
				// component id without hyphens, so changing that id also changes this expected
				// path.
				FrameworkUnitTestAssertion.Assert(
					navigateToParentFolderActionImage.HasImage(imageSrc),
					$"Fail:Given image is not displayed on the control");

				// CSS Styling Validation
				navigateToParentFolderActionImage.AssertCssStyle("border-color", "rgba(255, 0, 0, 255)", "Fail: Expected border-color is not applied on the control");
				// Border style is checked alongside colour and width, since an image control has
				// no text styling to verify.
				navigateToParentFolderActionImage.AssertCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on the control");
				// The image border is expected at "4px", unlike the "2px" expected in button mode.
				navigateToParentFolderActionImage.AssertCssStyle("border-width", "4px", "Fail: Expected border-width is not applied on the control");

				// Additional Properties
				FrameworkUnitTestAssertion.Assert(
					navigateToParentFolderActionImage.IsVisible,
					$"Fail: Control with text as 'Navigate To Parent Folder As Button' is not visible, even after making its 'Initially Visible' property as true.");
				// Hidden variant must report not visible.
				FrameworkUnitTestAssertion.Assert(
					!navigateToParentFolderActionImageVisibleFalse.IsVisible,
					$"Fail: Control is visible, even after making its 'Initially Visible' property as false.");
				// Main image control must be enabled before the click.
				FrameworkUnitTestAssertion.Assert(
					navigateToParentFolderActionImage.IsEnable,
					$"Fail: Control with text as 'Navigate To Parent Folder As Button' is not enabled, even after making its 'Initially Enable' property as true.");
				// Disabled variant must report not enabled.
				FrameworkUnitTestAssertion.Assert(
					!navigateToParentFolderActionImageEnableFalse.IsEnable,
					$"Fail: Control is enabled, even after making its 'Initially Enable' property as false.");

				//// Actions and Function Validation
				navigateToParentFolderActionImage.Click();
				// Waits for the spinner after clicking the image before reading the URL.
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
				// Verifies that clicking the image navigated to the parent folder id.
				FrameworkUnitTestAssertion.Assert(
					navigateToParentFolderActionImage.IsURLMatched(homePage.GetCurrentURL(), PARENT_FOLDER_ID),
					$"Fail: Navigation not done to parent folder when clicking on the control. Expected Url should have parent folder id as: 'efed01ea-b460-11e5-892c-902b34cd2d01', Getting Url as '{homePage.GetCurrentURL()}'.");
			});
		}

		/// <summary>
		/// Primary action button mode. Its expected text is entirely upper case, so the text check
		/// requires upper-case rendering in this mode.
		/// </summary>
		[Test]
		public void ControlAsPrimaryActionButton()
		{
			// Same runner shape as the other tests.
			WebTestRunner.RunTest(driver =>
			{
				// Mode string "PrimaryActionButton" pairs with ButtonType.PrimaryActionButton
				// below.
				HomePage homePage = new HomePage(driver, FOLDER_ID, "PrimaryActionButton");
				// Spinner wait before lookups.
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
				// Main control, same id, wrapped as a primary action button.
				NavigateToParentFolder navigateToParentFolderActionPrimaryActionButton = homePage.GetComponentByID<NavigateToParentFolder>("167cc90a-c6e8-4105-af80-dbb7f443ce68");
				navigateToParentFolderActionPrimaryActionButton.ButtonType = ButtonType.PrimaryActionButton;
				// Hidden variant for the negative visibility check.
				NavigateToParentFolder navigateToParentFolderActionPrimaryActionButtonVisibleFalse = homePage.GetComponentByID<NavigateToParentFolder>("166bc2a4-8185-4d98-b35e-2610d4db079d");
				navigateToParentFolderActionPrimaryActionButtonVisibleFalse.ButtonType = ButtonType.PrimaryActionButton;
				// Disabled variant for the negative enablement check.
				NavigateToParentFolder navigateToParentFolderActionPrimaryActionButtonEnableFalse = homePage.GetComponentByID<NavigateToParentFolder>("65ce77b9-04aa-423e-82de-b022e3e8d169");
				navigateToParentFolderActionPrimaryActionButtonEnableFalse.ButtonType = ButtonType.PrimaryActionButton;
				NavigateToParentFolder navigateToParentFolderActionPrimaryActionButtonDisableProcessActionIsFalse = homePage.GetComponentByID<NavigateToParentFolder>("26d58243-8e54-4a8b-a959-a2fb2876ccc9");
				navigateToParentFolderActionPrimaryActionButtonDisableProcessActionIsFalse.ButtonType = ButtonType.PrimaryActionButton;
				NavigateToParentFolder navigateToParentFolderActionPrimaryActionButtonDisableWhileProcessing = homePage.GetComponentByID<NavigateToParentFolder>("362ccad2-ea18-4ed7-bb25-17ccd3d0ee60");
				navigateToParentFolderActionPrimaryActionButtonDisableWhileProcessing.ButtonType = ButtonType.PrimaryActionButton;
				NavigateToParentFolder navigateToParentFolderActionPrimaryActionButtonMobileSetting = homePage.GetComponentByID<NavigateToParentFolder>("c7110549-99b5-46fb-8679-e4c40770d684");
				navigateToParentFolderActionPrimaryActionButtonMobileSetting.ButtonType = ButtonType.PrimaryActionButton;

				// Same help message check against the shared constant.
				FrameworkUnitTestAssertion.Assert(
					navigateToParentFolderActionPrimaryActionButton.HelpMessage == WebTestConstants.HelpMessage,
					$"Fail: Help message does not matched. Expected '{WebTestConstants.HelpMessage}' and actual is '{navigateToParentFolderActionPrimaryActionButton.HelpMessage}'");

				// Primary Properties Validation
				const string buttonText = "NAVIGATE TO PARENT FOLDER AS PRIMARY ACTION BUTTON \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";

				// Exact comparison against the upper-case literal. A mixed-case rendering of the
				// same words fails here.
				FrameworkUnitTestAssertion.Assert(
					navigateToParentFolderActionPrimaryActionButton.Text.Equals(buttonText),
					$"Fail: Given button text with special character is not displayed. Expected: {buttonText}, but getting '{navigateToParentFolderActionPrimaryActionButton.Text}'");

				// CSS Styling Validation
				navigateToParentFolderActionPrimaryActionButton.AssertCssStyle("color", "rgba(0, 0, 255, 1)", "Fail: Expected font color is not applied on the control");
				// Font size is expected as "14px", as in the link and secondary modes.
				navigateToParentFolderActionPrimaryActionButton.AssertCssStyle("font-size", "14px", "Fail: Expected font size is not applied on the control");

				// Additional Properties
				FrameworkUnitTestAssertion.Assert(
					navigateToParentFolderActionPrimaryActionButton.IsVisible,
					$"Fail: Control with text as 'Navigate To Parent Folder As Button' is not visible, even after making its 'Initially Visible' property as true.");
				// Hidden variant must report not visible.
				FrameworkUnitTestAssertion.Assert(
					!navigateToParentFolderActionPrimaryActionButtonVisibleFalse.IsVisible,
					$"Fail: Control is visible, even after making its 'Initially Visible' property as false.");
				// Main control must be enabled before it is clicked.
				FrameworkUnitTestAssertion.Assert(
					navigateToParentFolderActionPrimaryActionButton.IsEnable,
					$"Fail: Control with text as 'Navigate To Parent Folder As Button' is not enabled, even after making its 'Initially Enable' property as true.");
				// Disabled variant must report not enabled.
				FrameworkUnitTestAssertion.Assert(
					!navigateToParentFolderActionPrimaryActionButtonEnableFalse.IsEnable,
					$"Fail: Control is enabled, even after making its 'Initially Enable' property as false.");

				//// Actions and Function Validation
				navigateToParentFolderActionPrimaryActionButton.Click();
				// Waits after the click before the URL is read.
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
				// Asserts navigation to the parent folder id for the primary action mode.
				FrameworkUnitTestAssertion.Assert(
					navigateToParentFolderActionPrimaryActionButton.IsURLMatched(homePage.GetCurrentURL(), PARENT_FOLDER_ID),
					$"Fail: Navigation not done to parent folder when clicking on the control. Expected Url should have parent folder id as: 'efed01ea-b460-11e5-892c-902b34cd2d01', Getting Url as '{homePage.GetCurrentURL()}'.");
			});
		}

		/// <summary>
		/// Secondary action button mode. It has the same checks as the primary mode, but the
		/// expected text keeps mixed case.
		/// </summary>
		[Test]
		public void ControlAsSecondaryActionButton()
		{
			// Same runner shape as the other tests.
			WebTestRunner.RunTest(driver =>
			{
				// Mode string "SecondaryActionButton" pairs with ButtonType.SecondaryActionButton
				// below.
				HomePage homePage = new HomePage(driver, FOLDER_ID, "SecondaryActionButton");
				// Spinner wait before lookups.
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
				// Main control, same id, wrapped as a secondary action button.
				NavigateToParentFolder navigateToParentFolderActionSecondaryActionButton = homePage.GetComponentByID<NavigateToParentFolder>("167cc90a-c6e8-4105-af80-dbb7f443ce68");
				navigateToParentFolderActionSecondaryActionButton.ButtonType = ButtonType.SecondaryActionButton;
				// Hidden variant for the negative visibility check.
				NavigateToParentFolder navigateToParentFolderActionSecondaryActionButtonVisibleFalse = homePage.GetComponentByID<NavigateToParentFolder>("166bc2a4-8185-4d98-b35e-2610d4db079d");
				navigateToParentFolderActionSecondaryActionButtonVisibleFalse.ButtonType = ButtonType.SecondaryActionButton;
				// Disabled variant for the negative enablement check.
				NavigateToParentFolder navigateToParentFolderActionSecondaryActionButtonEnableFalse = homePage.GetComponentByID<NavigateToParentFolder>("65ce77b9-04aa-423e-82de-b022e3e8d169");
				navigateToParentFolderActionSecondaryActionButtonEnableFalse.ButtonType = ButtonType.SecondaryActionButton;
				NavigateToParentFolder navigateToParentFolderActionSecondaryActionButtonDisableProcessActionIsFalse = homePage.GetComponentByID<NavigateToParentFolder>("26d58243-8e54-4a8b-a959-a2fb2876ccc9");
				navigateToParentFolderActionSecondaryActionButtonDisableProcessActionIsFalse.ButtonType = ButtonType.SecondaryActionButton;
				NavigateToParentFolder navigateToParentFolderActionSecondaryActionButtonDisableWhileProcessing = homePage.GetComponentByID<NavigateToParentFolder>("362ccad2-ea18-4ed7-bb25-17ccd3d0ee60");
				navigateToParentFolderActionSecondaryActionButtonDisableWhileProcessing.ButtonType = ButtonType.SecondaryActionButton;
				NavigateToParentFolder navigateToParentFolderActionSecondaryActionButtonMobileSetting = homePage.GetComponentByID<NavigateToParentFolder>("c7110549-99b5-46fb-8679-e4c40770d684");
				navigateToParentFolderActionSecondaryActionButtonMobileSetting.ButtonType = ButtonType.SecondaryActionButton;

				// Same help message check against the shared constant.
				FrameworkUnitTestAssertion.Assert(
					navigateToParentFolderActionSecondaryActionButton.HelpMessage == WebTestConstants.HelpMessage,
					$"Fail: Help message does not matched. Expected '{WebTestConstants.HelpMessage}' and actual is '{navigateToParentFolderActionSecondaryActionButton.HelpMessage}'");

				// Primary Properties Validation
				const string buttonText = "Navigate To Parent Folder As Secondary Action Button \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";

				// Exact, case-sensitive comparison against the mixed-case literal. This contrasts
				// with the upper-case expectation in the primary mode.
				FrameworkUnitTestAssertion.Assert(
					navigateToParentFolderActionSecondaryActionButton.Text.Equals(buttonText),
					$"Fail: Given button text with special character is not displayed. Expected: {buttonText}, but getting '{navigateToParentFolderActionSecondaryActionButton.Text}'");

				// CSS Styling Validation
				navigateToParentFolderActionSecondaryActionButton.AssertCssStyle("color", "rgba(0, 0, 255, 1)", "Fail: Expected font color is not applied on the control");
				// Font size is expected as "14px".
				navigateToParentFolderActionSecondaryActionButton.AssertCssStyle("font-size", "14px", "Fail: Expected font size is not applied on the control");

				// Additional Properties
				FrameworkUnitTestAssertion.Assert(
					navigateToParentFolderActionSecondaryActionButton.IsVisible,
					$"Fail: Control with text as 'Navigate To Parent Folder As Button' is not visible, even after making its 'Initially Visible' property as true.");
				// Hidden variant must report not visible.
				FrameworkUnitTestAssertion.Assert(
					!navigateToParentFolderActionSecondaryActionButtonVisibleFalse.IsVisible,
					$"Fail: Control is visible, even after making its 'Initially Visible' property as false.");
				// Main control must be enabled before it is clicked.
				FrameworkUnitTestAssertion.Assert(
					navigateToParentFolderActionSecondaryActionButton.IsEnable,
					$"Fail: Control with text as 'Navigate To Parent Folder As Button' is not enabled, even after making its 'Initially Enable' property as true.");
				// Disabled variant must report not enabled.
				FrameworkUnitTestAssertion.Assert(
					!navigateToParentFolderActionSecondaryActionButtonEnableFalse.IsEnable,
					$"Fail: Control is enabled, even after making its 'Initially Enable' property as false.");

				//// Actions and Function Validation
				navigateToParentFolderActionSecondaryActionButton.Click();
				// Waits after the click so the URL reflects navigation.
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
				// Final assertion that the URL carries PARENT_FOLDER_ID after clicking the
				// secondary action button.
				FrameworkUnitTestAssertion.Assert(
					navigateToParentFolderActionSecondaryActionButton.IsURLMatched(homePage.GetCurrentURL(), PARENT_FOLDER_ID),
					$"Fail: Navigation not done to parent folder when clicking on the control. Expected Url should have parent folder id as: 'efed01ea-b460-11e5-892c-902b34cd2d01', Getting Url as '{homePage.GetCurrentURL()}'.");
			});
		}
	}
}
