/*
 * NUnit browser tests for the navigate-button page control, run once for each of five styles:
 * Link, PrimaryActionButton, Image, Button and SecondaryActionButton. Every test opens the home
 * page for one folder, with the page named after the style, and waits for the portal spinner. It
 * fetches the same set of component IDs as NavigateButton handles and tags each handle with the
 * style. It then checks the help message, caption, CSS, initial visibility and enabled state.
 * Last, it clicks one button that navigates in the same window and, after reloading the start
 * page, one that opens a new window, and checks that the URL contains the target folder ID.
 */
using System;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Navigation;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Navigation
{
	/// <summary>
	/// The two strings give the category and subcategory under which this fixture is grouped by the
	/// test framework's own attribute, next to the standard NUnit TestFixture marker.
	/// </summary>
	[FrameworkUnitTestCategory("Page Controls", "Page Navigation Controls")]
	[TestFixture]
	public class NavigateButtonTest : BaseUnitTest
	{
		/// <summary>
		/// Folder ID that every test opens first. The Button test also expects to land back in it
		/// after its page-only navigations, so it doubles as an expected URL value there.
		/// </summary>
		private const string FOLDER_ID = "b9c80a67-ef19-11e9-9ca1-902b34b3f4ae";
		/// <summary>
		/// Folder ID the navigation buttons are expected to lead to. Both the same-window and the
		/// new-window checks look for it in the resulting URL. The failure messages repeat it as a
		/// literal, so changing this value means editing those strings too.
		/// </summary>
		private const string NAVIGATION_FOLDER_ID = "b9c80a73-ef19-11e9-9ca1-902b34b3f4ae";

		/// <summary>
		/// Link style: caption in mixed case, the full CSS set, visibility, enabled state, and both
		/// navigation modes.
		/// </summary>
		[Test]
		public void ControlAsLink()
		{
			// All steps run inside the delegate handed to WebTestRunner.RunTest, using the
			// RemoteWebDriver it supplies. No driver is created or kept by the fixture itself.
			WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
			{
				// The third argument is the page name, and it matches the ButtonType used
				// throughout this test. Each style therefore has its own page in FOLDER_ID,
				// holding controls under the same component IDs.
				HomePage page = new HomePage(driver, FOLDER_ID, "Link");
				// Waiting for the spinner, with a 10-second limit, comes before any
				// GetComponentByID call, so the lookups run against a page that has finished
				// loading.
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

				// The same five component IDs are used in every style test. Only the page they are
				// fetched from and the ButtonType they are tagged with differ.
				NavigateButton helpMessage_CSS_Button = page.GetComponentByID<NavigateButton>("03749e46-e3b4-4f88-8a04-0311a385e79a");
				// Each handle is given its ButtonType before any property of it is read. Every
				// handle in a test gets the same style, the one named in the page.
				helpMessage_CSS_Button.ButtonType = ButtonType.Link;

				// This control is the one asserted to be hidden at start. Only its IsVisible is
				// checked.
				NavigateButton visible_Button = page.GetComponentByID<NavigateButton>("cdba8d71-e3a8-4e7d-92b0-742c7d88234c");
				visible_Button.ButtonType = ButtonType.Link;

				// This control is the one asserted to be disabled at start. Only its IsEnable is
				// checked.
				NavigateButton enable_Button = page.GetComponentByID<NavigateButton>("8d46df1f-2a23-4d05-90ab-edb4e73c1554");
				enable_Button.ButtonType = ButtonType.Link;

				// Clicked to test navigation in the same window. Its URL check uses IsURLMatched
				// with NAVIGATION_FOLDER_ID.
				NavigateButton navigation_Button = page.GetComponentByID<NavigateButton>("5e22f5eb-3937-4f89-a7f1-a19b42e5bb0b");
				navigation_Button.ButtonType = ButtonType.Link;

				// Fetched here and tagged, but this handle is replaced after the same-window
				// navigation, because the page is reloaded before the new-window click.
				NavigateButton newWindow_Button = page.GetComponentByID<NavigateButton>("7d6f181c-fa5f-4a56-8007-bc43275eb1dc");
				newWindow_Button.ButtonType = ButtonType.Link;

				// Plain string equality against the shared WebTestConstants.HelpMessage, so any
				// difference in case or spacing fails.
				FrameworkUnitTestAssertion.Assert(helpMessage_CSS_Button.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + helpMessage_CSS_Button.HelpMessage + "'");

				// Equals is case-sensitive. The Link style expects the caption in mixed case,
				// unlike the PrimaryActionButton test.
				FrameworkUnitTestAssertion.Assert(helpMessage_CSS_Button.Text.Equals("Control With Help Message And CSS"), "Fail: Given button text is not displayed. Expected: 'Control With Help Message And CSS', but getting '" + helpMessage_CSS_Button.Text + "'");

				//css assertion
				helpMessage_CSS_Button.AssertCssStyle("border-color", "rgba(255, 0, 0, 255)", "Fail: Expected border-color is not applied on the control");
				// AssertCssStyle asserts by itself with the given message and returns nothing to
				// check. The six calls compare computed values such as "2px" and rgba strings
				// exactly as written.
				helpMessage_CSS_Button.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on the control");
				helpMessage_CSS_Button.AssertCssStyle("background-color", "rgba(250, 235, 215, 1)", "Fail: Expected backgroud color is not applied on the control");
				helpMessage_CSS_Button.AssertCssStyle("font-family", "serif", "Fail: Expected font-family is not applied on the control");
				helpMessage_CSS_Button.AssertCssStyle("font-size", "14px", "Fail: Expected font-size is not applied on the control");
				helpMessage_CSS_Button.AssertCssStyle("color", "rgba(0, 0, 255, 1)", "Fail: Expected font color is not applied on the control");

				//Initial Visibility assertion
				FrameworkUnitTestAssertion.Assert(helpMessage_CSS_Button.IsVisible, "Fail: Control with button text as 'Control With Help Message And CSS' is not visible, even after making its 'Initially Visible' property as true.");
				// The negated check is the real test here: the control configured as initially
				// hidden must report IsVisible false, while the CSS control above is the positive
				// case.
				FrameworkUnitTestAssertion.Assert(!visible_Button.IsVisible, "Fail: Control is visible, even after making its 'Initially Visible' property as false.");

				//Initial Enable assertion
				FrameworkUnitTestAssertion.Assert(helpMessage_CSS_Button.IsEnable, "Fail: Control with text as text as 'Control With Help Message And CSS' is not enabled, even after making its 'Initially Enable' property as true.");
				// As with visibility, the CSS control is the positive case and this control must
				// report IsEnable false.
				FrameworkUnitTestAssertion.Assert(!enable_Button.IsEnable, "Fail: Control is enabled, even after making its 'Initially Enable' property as false.");

				//navigate same window assertion
				navigation_Button.Click();
				// The wait after Click lets the navigation finish, so GetCurrentURL reads the
				// destination and not the start page.
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
				// The same-window result goes through the button's own IsURLMatched with the
				// expected folder ID. The new-window check below uses a plain substring test on
				// the URL instead.
				FrameworkUnitTestAssertion.Assert(navigation_Button.IsURLMatched(page.GetCurrentURL(), NAVIGATION_FOLDER_ID), "Fail: Navigation not done to the folder when clicking on the control. Expected Url should have folder id as: 'b9c80a73-ef19-11e9-9ca1-902b34b3f4ae', Getting Url as: '" + page.GetCurrentURL() + "'.");

				//navigate new window assertion
				page = new HomePage(driver, FOLDER_ID, "Link");
				// The start page is loaded again because the previous click moved this window to
				// the other folder, where the start page's controls are no longer on screen.
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
				// The handle must come from the reloaded page object. It is tagged with the style
				// again before it is clicked, just as the first fetch was.
				newWindow_Button = page.GetComponentByID<NavigateButton>("7d6f181c-fa5f-4a56-8007-bc43275eb1dc");
				newWindow_Button.ButtonType = ButtonType.Link;
				// Clicking this control opens its target in another window, so the URL of the
				// current page is not checked afterwards.
				newWindow_Button.Click();
				// SwitchToNextWindow gives a NewWindowPage for the window the click opened, and
				// the URL check is read from that object, not from page.
				NewWindowPage newWindow = newWindow_Button.SwitchToNextWindow();
				// Contains passes for any URL that includes the folder ID anywhere. Unlike the
				// other messages, this one has no "Fail:" prefix.
				FrameworkUnitTestAssertion.Assert(newWindow.GetCurrentURL().Contains(NAVIGATION_FOLDER_ID), "Navigation not done to the folder on new window when clicking on the control. Expected Url should have folder id as: 'b9c80a73-ef19-11e9-9ca1-902b34b3f4ae', Getting Url as: '" + newWindow.GetCurrentURL() + "'");
			});
		}

		/// <summary>
		/// PrimaryActionButton style: the same checks as the Link test, except that the caption is
		/// expected in capitals.
		/// </summary>
		[Test]
		public void ControlAsPrimaryActionButton()
		{
			WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
			{
				// The page named "PrimaryActionButton" holds the controls for this style. The
				// component IDs are the same as in the other tests.
				HomePage page = new HomePage(driver, FOLDER_ID, "PrimaryActionButton");
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

				// Each handle is tagged as PrimaryActionButton before its properties are read,
				// following the same pattern as the Link test.
				NavigateButton helpMessage_CSS_Button = page.GetComponentByID<NavigateButton>("03749e46-e3b4-4f88-8a04-0311a385e79a");
				helpMessage_CSS_Button.ButtonType = ButtonType.PrimaryActionButton;

				NavigateButton visible_Button = page.GetComponentByID<NavigateButton>("cdba8d71-e3a8-4e7d-92b0-742c7d88234c");
				visible_Button.ButtonType = ButtonType.PrimaryActionButton;

				NavigateButton enable_Button = page.GetComponentByID<NavigateButton>("8d46df1f-2a23-4d05-90ab-edb4e73c1554");
				enable_Button.ButtonType = ButtonType.PrimaryActionButton;

				NavigateButton navigation_Button = page.GetComponentByID<NavigateButton>("5e22f5eb-3937-4f89-a7f1-a19b42e5bb0b");
				navigation_Button.ButtonType = ButtonType.PrimaryActionButton;

				NavigateButton newWindow_Button = page.GetComponentByID<NavigateButton>("7d6f181c-fa5f-4a56-8007-bc43275eb1dc");
				newWindow_Button.ButtonType = ButtonType.PrimaryActionButton;

				// The help message must match the shared constant exactly in this style too.
				FrameworkUnitTestAssertion.Assert(helpMessage_CSS_Button.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + helpMessage_CSS_Button.HelpMessage + "'");

				// Here the caption is compared in capitals, "CONTROL WITH HELP MESSAGE AND CSS",
				// while the Link, Button and SecondaryActionButton tests compare the mixed-case
				// form. Because Equals is case-sensitive, the expected values cannot be shared.
				FrameworkUnitTestAssertion.Assert(helpMessage_CSS_Button.Text.Equals("CONTROL WITH HELP MESSAGE AND CSS"), "Fail: Given button text is not displayed. Expected: 'CONTROL WITH HELP MESSAGE AND CSS', but getting '" + helpMessage_CSS_Button.Text + "'");

				//css assertion
				helpMessage_CSS_Button.AssertCssStyle("border-color", "rgba(255, 0, 0, 255)", "Fail: Expected border-color is not applied on the control");
				helpMessage_CSS_Button.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on the control");
				helpMessage_CSS_Button.AssertCssStyle("background-color", "rgba(250, 235, 215, 1)", "Fail: Expected backgroud color is not applied on the control");
				helpMessage_CSS_Button.AssertCssStyle("font-family", "serif", "Fail: Expected font-family is not applied on the control");
				helpMessage_CSS_Button.AssertCssStyle("font-size", "14px", "Fail: Expected font-size is not applied on the control");
				helpMessage_CSS_Button.AssertCssStyle("color", "rgba(0, 0, 255, 1)", "Fail: Expected font color is not applied on the control");

				//Initial Visibility assertion
				FrameworkUnitTestAssertion.Assert(helpMessage_CSS_Button.IsVisible, "Fail: Control with button text as 'Control With Help Message And CSS' is not visible, even after making its 'Initially Visible' property as true.");
				FrameworkUnitTestAssertion.Assert(!visible_Button.IsVisible, "Fail: Control is visible, even after making its 'Initially Visible' property as false.");

				//Initial Enable assertion
				FrameworkUnitTestAssertion.Assert(helpMessage_CSS_Button.IsEnable, "Fail: Control with text as text as 'Control With Help Message And CSS' is not enabled, even after making its 'Initially Enable' property as true.");
				FrameworkUnitTestAssertion.Assert(!enable_Button.IsEnable, "Fail: Control is enabled, even after making its 'Initially Enable' property as false.");

				//navigate same window assertion
				navigation_Button.Click();
				// Same 10-second wait after the click before the URL is read.
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
				FrameworkUnitTestAssertion.Assert(navigation_Button.IsURLMatched(page.GetCurrentURL(), NAVIGATION_FOLDER_ID), "Fail: Navigation not done to the folder when clicking on the control. Expected Url should have folder id as: 'b9c80a73-ef19-11e9-9ca1-902b34b3f4ae', Getting Url as: '" + page.GetCurrentURL() + "'.");

				//navigate new window assertion
				page = new HomePage(driver, FOLDER_ID, "PrimaryActionButton");
				// Reloading the start page brings back the new-window control after the
				// same-window navigation has left it.
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
				newWindow_Button = page.GetComponentByID<NavigateButton>("7d6f181c-fa5f-4a56-8007-bc43275eb1dc");
				newWindow_Button.ButtonType = ButtonType.PrimaryActionButton;
				newWindow_Button.Click();
				NewWindowPage newWindow = newWindow_Button.SwitchToNextWindow();
				FrameworkUnitTestAssertion.Assert(newWindow.GetCurrentURL().Contains(NAVIGATION_FOLDER_ID), "Navigation not done to the folder on new window when clicking on the control. Expected Url should have folder id as: 'b9c80a73-ef19-11e9-9ca1-902b34b3f4ae', Getting Url as: '" + newWindow.GetCurrentURL() + "'");
			});
		}

		/// <summary>
		/// Image style: no caption check, a different border set and an image check. The navigation
		/// control, not the CSS control, is the positive case for visibility and enabled state.
		/// </summary>
		[Test]
		public void ControlAsImage()
		{
			WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
			{
				// The "Image" page of FOLDER_ID supplies the controls for this style.
				HomePage page = new HomePage(driver, FOLDER_ID, "Image");
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

				// Tagged as Image like the other four handles before any reads.
				NavigateButton helpMessage_CSS_Button = page.GetComponentByID<NavigateButton>("03749e46-e3b4-4f88-8a04-0311a385e79a");
				helpMessage_CSS_Button.ButtonType = ButtonType.Image;

				NavigateButton visible_Button = page.GetComponentByID<NavigateButton>("cdba8d71-e3a8-4e7d-92b0-742c7d88234c");
				visible_Button.ButtonType = ButtonType.Image;

				NavigateButton enable_Button = page.GetComponentByID<NavigateButton>("8d46df1f-2a23-4d05-90ab-edb4e73c1554");
				enable_Button.ButtonType = ButtonType.Image;

				NavigateButton navigation_Button = page.GetComponentByID<NavigateButton>("5e22f5eb-3937-4f89-a7f1-a19b42e5bb0b");
				navigation_Button.ButtonType = ButtonType.Image;

				NavigateButton newWindow_Button = page.GetComponentByID<NavigateButton>("7d6f181c-fa5f-4a56-8007-bc43275eb1dc");
				newWindow_Button.ButtonType = ButtonType.Image;

				//Initial Visibility assertion
				FrameworkUnitTestAssertion.Assert(navigation_Button.IsVisible, "Fail: Control is not visible, even after making its 'Initially Visible' property as true.");
				// The hidden control is still expected to report IsVisible false when rendered as
				// an image.
				FrameworkUnitTestAssertion.Assert(!visible_Button.IsVisible, "Fail: Control is visible, even after making its 'Initially Visible' property as false.");

				//Initial Enable assertion
				FrameworkUnitTestAssertion.Assert(navigation_Button.IsEnable, "Fail: Control is not enabled, even after making its 'Initially Enable' property as true.");
				// The disabled control is still expected to report IsEnable false in the image
				// style.
				FrameworkUnitTestAssertion.Assert(!enable_Button.IsEnable, "Fail: Control is enabled, even after making its 'Initially Enable' property as false.");

				//help message assertion
				FrameworkUnitTestAssertion.Assert(helpMessage_CSS_Button.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + helpMessage_CSS_Button.HelpMessage + "'");

				//css assertion
				helpMessage_CSS_Button.AssertCssStyle("border-color", "rgba(255, 0, 0, 255)", "Fail: Expected border-color is not applied on the control");
				// The image style checks border-style, which the text styles do not. It checks no
				// background or font properties.
				helpMessage_CSS_Button.AssertCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on the control");
				// The expected border width is 4px here, against 2px in the text styles.
				helpMessage_CSS_Button.AssertCssStyle("border-width", "4px", "Fail: Expected border-width is not applied on the control");

				//given image assertion
				string expectedImage = "Handlers/SvgImage.ashx?svgFile=SHARED%20IMAGES%20FOLDER.perspectiv%7Carrow2_right_100_100.png";
				// HasImage is given the handler path with its query string percent-encoded exactly
				// as written. The check is made on the navigation control, not on the CSS control.
				FrameworkUnitTestAssertion.Assert(navigation_Button.HasImage(expectedImage), "Fail:Given image is not displayed on the control");

				//navigate same window assertion
				navigation_Button.Click();
				// The wait after the click is needed before GetCurrentURL for the same reason as
				// in the other styles.
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
				FrameworkUnitTestAssertion.Assert(navigation_Button.IsURLMatched(page.GetCurrentURL(), NAVIGATION_FOLDER_ID), "Fail: Navigation not done to the folder when clicking on the control. Expected Url should have folder id as: 'b9c80a73-ef19-11e9-9ca1-902b34b3f4ae', Getting Url as: '" + page.GetCurrentURL() + "'.");

				//navigate new window assertion
				page = new HomePage(driver, FOLDER_ID, "Image");
				// The start page is reloaded before the new-window click, since the same-window
				// click navigated away from it.
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
				newWindow_Button = page.GetComponentByID<NavigateButton>("7d6f181c-fa5f-4a56-8007-bc43275eb1dc");
				newWindow_Button.ButtonType = ButtonType.Image;
				newWindow_Button.Click();
				NewWindowPage newWindow = newWindow_Button.SwitchToNextWindow();
				FrameworkUnitTestAssertion.Assert(newWindow.GetCurrentURL().Contains(NAVIGATION_FOLDER_ID), "Navigation not done to the folder on new window when clicking on the control. Expected Url should have folder id as: 'b9c80a73-ef19-11e9-9ca1-902b34b3f4ae', Getting Url as: '" + newWindow.GetCurrentURL() + "'");
			});
		}

		/// <summary>
		/// Button style: the same checks as the Link test, followed by two extra scenarios that go
		/// to another page of the same folder. One opens in the same window and one in a new
		/// window, and both are checked through URL parameters and the navigation bar.
		/// </summary>
		[Test]
		public void ControlAsButton()
		{
			WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
			{
				// The "Button" page of FOLDER_ID supplies the controls for this style.
				HomePage page = new HomePage(driver, FOLDER_ID, "Button");
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

				NavigateButton helpMessage_CSS_Button = page.GetComponentByID<NavigateButton>("03749e46-e3b4-4f88-8a04-0311a385e79a");
				helpMessage_CSS_Button.ButtonType = ButtonType.Button;

				NavigateButton visible_Button = page.GetComponentByID<NavigateButton>("cdba8d71-e3a8-4e7d-92b0-742c7d88234c");
				visible_Button.ButtonType = ButtonType.Button;

				NavigateButton enable_Button = page.GetComponentByID<NavigateButton>("8d46df1f-2a23-4d05-90ab-edb4e73c1554");
				enable_Button.ButtonType = ButtonType.Button;

				NavigateButton navigation_Button = page.GetComponentByID<NavigateButton>("5e22f5eb-3937-4f89-a7f1-a19b42e5bb0b");
				navigation_Button.ButtonType = ButtonType.Button;

				NavigateButton newWindow_Button = page.GetComponentByID<NavigateButton>("7d6f181c-fa5f-4a56-8007-bc43275eb1dc");
				newWindow_Button.ButtonType = ButtonType.Button;

				FrameworkUnitTestAssertion.Assert(helpMessage_CSS_Button.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + helpMessage_CSS_Button.HelpMessage + "'");

				FrameworkUnitTestAssertion.Assert(helpMessage_CSS_Button.Text.Equals("Control With Help Message And CSS"), "Fail: Given button text is not displayed. Expected: 'Control With Help Message And CSS', but getting '" + helpMessage_CSS_Button.Text + "'");

				//css assertion
				helpMessage_CSS_Button.AssertCssStyle("border-color", "rgba(255, 0, 0, 255)", "Fail: Expected border-color is not applied on the control");
				helpMessage_CSS_Button.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on the control");
				helpMessage_CSS_Button.AssertCssStyle("background-color", "rgba(250, 235, 215, 1)", "Fail: Expected backgroud color is not applied on the control");
				helpMessage_CSS_Button.AssertCssStyle("font-family", "serif", "Fail: Expected font-family is not applied on the control");
				helpMessage_CSS_Button.AssertCssStyle("font-size", "14px", "Fail: Expected font-size is not applied on the control");
				helpMessage_CSS_Button.AssertCssStyle("color", "rgba(0, 0, 255, 1)", "Fail: Expected font color is not applied on the control");

				//Initial Visibility assertion
				FrameworkUnitTestAssertion.Assert(helpMessage_CSS_Button.IsVisible, "Fail: Control with button text as 'Control With Help Message And CSS' is not visible, even after making its 'Initially Visible' property as true.");
				FrameworkUnitTestAssertion.Assert(!visible_Button.IsVisible, "Fail: Control is visible, even after making its 'Initially Visible' property as false.");

				//Initial Enable assertion
				FrameworkUnitTestAssertion.Assert(helpMessage_CSS_Button.IsEnable, "Fail: Control with text as text as 'Control With Help Message And CSS' is not enabled, even after making its 'Initially Enable' property as true.");
				FrameworkUnitTestAssertion.Assert(!enable_Button.IsEnable, "Fail: Control is enabled, even after making its 'Initially Enable' property as false.");

				//navigate same window assertion
				navigation_Button.Click();
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
				FrameworkUnitTestAssertion.Assert(navigation_Button.IsURLMatched(page.GetCurrentURL(), NAVIGATION_FOLDER_ID), "Fail: Navigation not done to the folder when clicking on the control. Expected Url should have folder id as: 'b9c80a73-ef19-11e9-9ca1-902b34b3f4ae', Getting Url as: '" + page.GetCurrentURL() + "'.");

				//navigate new window assertion
				page = new HomePage(driver, FOLDER_ID, "Button");
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
				newWindow_Button = page.GetComponentByID<NavigateButton>("7d6f181c-fa5f-4a56-8007-bc43275eb1dc");
				newWindow_Button.ButtonType = ButtonType.Button;
				newWindow_Button.Click();
				NewWindowPage newWindow = newWindow_Button.SwitchToNextWindow();
				FrameworkUnitTestAssertion.Assert(newWindow.GetCurrentURL().Contains(NAVIGATION_FOLDER_ID), "Navigation not done to the folder on new window when clicking on the control. Expected Url should have folder id as: 'b9c80a73-ef19-11e9-9ca1-902b34b3f4ae', Getting Url as: '" + newWindow.GetCurrentURL() + "'");
				// The new window is closed and the driver switched back, so that the HomePage
				// objects built next act on the original window and not on the closed one.
				newWindow.Close();
				// SwitchBack is called on the same button that switched away, pairing it with the
				// earlier SwitchToNextWindow.
				newWindow_Button.SwitchBack();

				//navigate page with no url paramter
				page = new HomePage(driver, FOLDER_ID, "Button");
				// This later part waits with WaitUntilSpinnerGone, which takes no timeout, instead
				// of WaitForPortalSpinner.
				page.WaitUntilSpinnerGone();
				// This component ID appears only in the Button test. Clicking it is expected to
				// open the page "Link" in the same folder.
				NavigateButton navigate_to_link_page_no_url_param = page.GetComponentByID<NavigateButton>("0ef442d3-77c2-496a-802f-4c2ccb9da888");
				navigate_to_link_page_no_url_param.ButtonType = ButtonType.Button;
				navigate_to_link_page_no_url_param.Click();
				// The page object is rebuilt from the driver alone, with no folder or page name,
				// and its URL is then read to learn where the click went.
				page = new HomePage(driver);
				page.WaitUntilSpinnerGone();
				// Parameter values are read by name from the URL query. For example, a URL
				// carrying FolderId=b9c80a67-ef19-11e9-9ca1-902b34b3f4ae and pageName=Link yields
				// the values that both following asserts expect.
				String pageName_Case_NotParamer_NewWindow = WebTestsHelper.GetUrlParameterValue(page.GetCurrentURL(), "pageName");
				String FolderID_Case_NotParamer_NewWindow = WebTestsHelper.GetUrlParameterValue(page.GetCurrentURL(), "FolderId");
				// The folder is expected to stay FOLDER_ID, since this navigation changes only the
				// page.
				FrameworkUnitTestAssertion.Assert(FolderID_Case_NotParamer_NewWindow == FOLDER_ID, "Fail: Navigation not done to the folder when clicking on the control. Expected URL should have folder id as: 'b9c80a67-ef19-11e9-9ca1-902b34b3f4ae', Getting URL as: '" + page.GetCurrentURL() + "'.");
				// The page-name parameter is compared as "Link", in mixed case.
				FrameworkUnitTestAssertion.Assert(pageName_Case_NotParamer_NewWindow == "Link", "Fail: Navigation not done to the page when clicking on the control. Expected URL should have page name as: 'Link', Getting URL as: '" + page.GetCurrentURL() + "'.");
				// The navigation bar reports the active page in capitals, so "LINK" is compared
				// here while the URL parameter above is "Link".
				FrameworkUnitTestAssertion.Assert(page.TopBar.NavigationBar.ActivePage == "LINK", "Fail: Navigation not done to the page when clicking on the control. Expected active page:" + "LINK" + ", Actual active page:" + page.TopBar.NavigationBar.ActivePage);

				//navigate page with no url paramter new window
				page = new HomePage(driver, FOLDER_ID, "Button");
				// The start page is loaded again so the new-window variant starts from the same
				// state as the same-window one.
				page.WaitUntilSpinnerGone();
				// This second component ID, also only in the Button test, is expected to open the
				// same page "Link" in a new window.
				NavigateButton navigate_to_link_page_no_url_param_new_window = page.GetComponentByID<NavigateButton>("32346c2b-6fab-4ec5-b2a1-f8b630149ffd");
				navigate_to_link_page_no_url_param_new_window.ButtonType = ButtonType.Button;
				navigate_to_link_page_no_url_param_new_window.Click();
				// The existing newWindow variable is reused for the window this click opens.
				newWindow = navigate_to_link_page_no_url_param_new_window.SwitchToNextWindow();
				// Both parameters are read from the new window's URL, so the same two variables
				// now hold that window's values.
				pageName_Case_NotParamer_NewWindow = WebTestsHelper.GetUrlParameterValue(newWindow.GetCurrentURL(), "pageName");
				FolderID_Case_NotParamer_NewWindow = WebTestsHelper.GetUrlParameterValue(newWindow.GetCurrentURL(), "FolderId");
				// As in the same-window case, the folder must still be FOLDER_ID.
				FrameworkUnitTestAssertion.Assert(FolderID_Case_NotParamer_NewWindow == FOLDER_ID, "Fail: Navigation not done in new window to the folder when clicking on the control. Expected URL should have folder id as: 'b9c80a67-ef19-11e9-9ca1-902b34b3f4ae', Getting URL as: '" + newWindow.GetCurrentURL() + "'.");
				// The new window's page name must also be "Link". No navigation-bar check is made
				// in this window.
				FrameworkUnitTestAssertion.Assert(pageName_Case_NotParamer_NewWindow == "Link", "Fail: Navigation not done in new window to the page when clicking on the control. Expected URL should have page name as: 'Link', Getting URL as: '" + newWindow.GetCurrentURL() + "'.");
			});
		}

		/// <summary>
		/// SecondaryActionButton style: the same checks as the Link and Button tests, including the
		/// mixed-case caption.
		/// </summary>
		[Test]
		public void ControlAsSecondaryActionButton()
		{
			WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
			{
				// The "SecondaryActionButton" page of FOLDER_ID supplies the controls for this
				// style.
				HomePage page = new HomePage(driver, FOLDER_ID, "SecondaryActionButton");
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

				NavigateButton helpMessage_CSS_Button = page.GetComponentByID<NavigateButton>("03749e46-e3b4-4f88-8a04-0311a385e79a");
				helpMessage_CSS_Button.ButtonType = ButtonType.SecondaryActionButton;

				NavigateButton visible_Button = page.GetComponentByID<NavigateButton>("cdba8d71-e3a8-4e7d-92b0-742c7d88234c");
				visible_Button.ButtonType = ButtonType.SecondaryActionButton;

				NavigateButton enable_Button = page.GetComponentByID<NavigateButton>("8d46df1f-2a23-4d05-90ab-edb4e73c1554");
				enable_Button.ButtonType = ButtonType.SecondaryActionButton;

				NavigateButton navigation_Button = page.GetComponentByID<NavigateButton>("5e22f5eb-3937-4f89-a7f1-a19b42e5bb0b");
				navigation_Button.ButtonType = ButtonType.SecondaryActionButton;

				NavigateButton newWindow_Button = page.GetComponentByID<NavigateButton>("7d6f181c-fa5f-4a56-8007-bc43275eb1dc");
				newWindow_Button.ButtonType = ButtonType.SecondaryActionButton;

				// The help message must equal the shared constant exactly.
				FrameworkUnitTestAssertion.Assert(helpMessage_CSS_Button.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + helpMessage_CSS_Button.HelpMessage + "'");

				FrameworkUnitTestAssertion.Assert(helpMessage_CSS_Button.Text.Equals("Control With Help Message And CSS"), "Fail: Given button text is not displayed. Expected: 'Control With Help Message And CSS', but getting '" + helpMessage_CSS_Button.Text + "'");

				//css assertion
				helpMessage_CSS_Button.AssertCssStyle("border-color", "rgba(255, 0, 0, 255)", "Fail: Expected border-color is not applied on the control");
				helpMessage_CSS_Button.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on the control");
				helpMessage_CSS_Button.AssertCssStyle("background-color", "rgba(250, 235, 215, 1)", "Fail: Expected backgroud color is not applied on the control");
				helpMessage_CSS_Button.AssertCssStyle("font-family", "serif", "Fail: Expected font-family is not applied on the control");
				helpMessage_CSS_Button.AssertCssStyle("font-size", "14px", "Fail: Expected font-size is not applied on the control");
				helpMessage_CSS_Button.AssertCssStyle("color", "rgba(0, 0, 255, 1)", "Fail: Expected font color is not applied on the control");

				//Initial Visibility assertion
				FrameworkUnitTestAssertion.Assert(helpMessage_CSS_Button.IsVisible, "Fail: Control with button text as 'Control With Help Message And CSS' is not visible, even after making its 'Initially Visible' property as true.");
				FrameworkUnitTestAssertion.Assert(!visible_Button.IsVisible, "Fail: Control is visible, even after making its 'Initially Visible' property as false.");

				//Initial Enable assertion
				FrameworkUnitTestAssertion.Assert(helpMessage_CSS_Button.IsEnable, "Fail: Control with text as text as 'Control With Help Message And CSS' is not enabled, even after making its 'Initially Enable' property as true.");
				FrameworkUnitTestAssertion.Assert(!enable_Button.IsEnable, "Fail: Control is enabled, even after making its 'Initially Enable' property as false.");

				//navigate same window assertion
				navigation_Button.Click();
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
				FrameworkUnitTestAssertion.Assert(navigation_Button.IsURLMatched(page.GetCurrentURL(), NAVIGATION_FOLDER_ID), "Fail: Navigation not done to the folder when clicking on the control. Expected Url should have folder id as: 'b9c80a73-ef19-11e9-9ca1-902b34b3f4ae', Getting Url as: '" + page.GetCurrentURL() + "'.");

				//navigate new window assertion
				page = new HomePage(driver, FOLDER_ID, "SecondaryActionButton");
				// The start page is reloaded before the new-window click, since the same-window
				// click left it.
				page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
				newWindow_Button = page.GetComponentByID<NavigateButton>("7d6f181c-fa5f-4a56-8007-bc43275eb1dc");
				newWindow_Button.ButtonType = ButtonType.SecondaryActionButton;
				newWindow_Button.Click();
				NewWindowPage newWindow = newWindow_Button.SwitchToNextWindow();
				// As in the other styles, this passes when the new window's URL contains
				// NAVIGATION_FOLDER_ID anywhere.
				FrameworkUnitTestAssertion.Assert(newWindow.GetCurrentURL().Contains(NAVIGATION_FOLDER_ID), "Navigation not done to the folder on new window when clicking on the control. Expected Url should have folder id as: 'b9c80a73-ef19-11e9-9ca1-902b34b3f4ae', Getting Url as: '" + newWindow.GetCurrentURL() + "'");
			});
		}
	}
}
