/*
 * NUnit fixture that drives a browser through Selenium to check the OpenUrl page control on one
 * portal page. Each test hands its body to WebTestRunner.RunTest as a lambda that receives the
 * driver, builds a HomePage from the shared folder id and a page name, and looks up OpenUrl
 * components by id. It then sets each component's ButtonType and checks results through
 * FrameworkUnitTestAssertion. BasicPropertyTest reads text, image, visibility, enabled state and
 * help message, then clicks controls and follows the windows they open, so each of its later steps
 * depends on the window state left by the step before. DisplayAttributeTest compares CSS values,
 * and TranslationTest opens the page with two extra strings and reads the resulting text.
 */
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Navigation;
using JaltaTec.UnitTests.Tests.Utilities;
using OpenQA.Selenium.Remote;
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Navigation
{
    /// <summary>
    /// Tags the fixture with a category and a subcategory string; the NUnit TestFixture attribute
    /// below is what makes the class runnable.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Navigation Controls")]
    [TestFixture]
    public class OpenUrlTest
    {
        /// <summary>
        /// Folder id shared by all three tests; every HomePage is built from it together with the
        /// same page name, so changing it moves the whole fixture to another folder.
        /// </summary>
        const string FolderID = "870e92fa-8b31-11e8-b104-e0d55e9239a6";

        /// <summary>
        /// NUnit runs this once before any test in the fixture; if it throws, every test in the
        /// fixture is reported as failed without its body running.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        #region Positive Cases

        /// <summary>
        ///  Objective: Verify all basic properties of OpenUrl with various name.
        /// </summary>
        [Test]
        public void BasicPropertyTest()
        {
            // Same page name as DisplayAttributeTest, so both tests read the same set of controls.
            string pageName = "BasicPropertyTestPage";
            // All lookups and assertions run inside this lambda, using the driver that RunTest
            // passes in.
            WebTestRunner.RunTest(driver => {
                HomePage homepage = new HomePage(driver, FolderID, pageName);
                // Waits with a 10-second timeout before any component lookup; DisplayAttributeTest
                // passes 5 seconds and TranslationTest does not wait at all.
                homepage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                // Each control is found by the id it has on the page, and ButtonType is then
                // assigned on the returned model object before any of its properties are read
                // below.
                OpenUrl btnOpenUrl = homepage.GetComponentByID<OpenUrl>("29611069-57c4-4fd3-9222-bcc472db135b");
                btnOpenUrl.ButtonType = ButtonType.Button;
                // Used only in step 8, where it opens a second address into the window name that
                // btnOpenUrl already used.
                OpenUrl btnOpenUrlsameWindowName = homepage.GetComponentByID<OpenUrl>("09fecca5-68df-411a-ac32-5e878fce3b32");
                btnOpenUrl.ButtonType = ButtonType.Button;
                OpenUrl lnkOpenUrl = homepage.GetComponentByID<OpenUrl>("27df7813-7e36-4e25-a195-5e5fedca53d8");
                lnkOpenUrl.ButtonType = ButtonType.Link;
                OpenUrl imgOpenUrl = homepage.GetComponentByID<OpenUrl>("5422587c-dfa9-4f36-b95d-fa0aab05589d");
                imgOpenUrl.ButtonType = ButtonType.Image;
                OpenUrl btnPrimaryOpenUrl = homepage.GetComponentByID<OpenUrl>("911740e6-603d-49c3-807b-de00b721c4c8");
                btnPrimaryOpenUrl.ButtonType = ButtonType.PrimaryActionButton;
                OpenUrl btnSecondaryOpenUrl = homepage.GetComponentByID<OpenUrl>("ec46ebe1-6449-4212-8b0b-28ab8d388dce");
                btnSecondaryOpenUrl.ButtonType = ButtonType.SecondaryActionButton;
                // Used only for the disabled-state check in step 2.
                OpenUrl lnkOpenUrlNewHide = homepage.GetComponentByID<OpenUrl>("9ad0eb2c-516e-476a-87a6-0e17c53d8782");
                lnkOpenUrlNewHide.ButtonType = ButtonType.Link;
                // No ButtonType is set here; only IsVisible is read from this control, in step 1.
                OpenUrl btnOpenUrlInitiallyHidden = homepage.GetComponentByID<OpenUrl>("a58298a0-5571-4c15-98f3-f25234980d2f");
                // Used in step 7, where the expected address is built from the base URL rather
                // than written out in full.
                OpenUrl lnkOpenUrlAbsoluteUrl = homepage.GetComponentByID<OpenUrl>("da1ed199-71b1-486d-8f5c-d48abd213183");
                btnOpenUrl.ButtonType = ButtonType.Button;

                // check for text
                string text = "Open URL (Google) As Button with Help Message \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";
                // Plain string Equals is ordinal and case-sensitive, whereas the primary and
                // secondary action button checks below use OrdinalIgnoreCase, so those two also
                // pass when only letter case differs.
                FrameworkUnitTestAssertion.Assert(btnOpenUrl.Text.Equals(text), "Fail:Given button text with special character is not displayed on openUrlAsButton. expected: " + text + ", but getting '" + btnOpenUrl.Text + "'");

                // The same text variable is reused for each control's expected value and is also
                // concatenated into that control's failure message.
                text = "Open URL (Wikipedia) As Link \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";
                FrameworkUnitTestAssertion.Assert(lnkOpenUrl.Text.Equals(text), "Fail:Given button text with special character is not displayed on openUrlAsLink. expected: " + text + ", but getting '" + lnkOpenUrl.Text + "'");

                text = "Open URL (Yahoo) As Primary Action Button \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";
                // Case-insensitive comparison, unlike the button and link text checks above.
                FrameworkUnitTestAssertion.Assert(btnPrimaryOpenUrl.Text.Equals(text, StringComparison.OrdinalIgnoreCase), "Fail:Given button text with special character is not displayed on openUrlAsPrimaryActionButton. expected: " + text + ", but getting '" + btnPrimaryOpenUrl.Text + "'");

                text = "Open URL (Bing) As Secondary Action Button \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";
                FrameworkUnitTestAssertion.Assert(btnSecondaryOpenUrl.Text.Equals(text, StringComparison.OrdinalIgnoreCase), "Fail:Given button text with special character is not displayed on openUrlAsSecondaryActionButton. expected: " + text + ", but getting '" + btnSecondaryOpenUrl.Text + "'");

                // default sample url
                string src = "Action/LoadImageControlImage/?id=5422587cdfa94f36b95dfa0aab05589dhowcast_100_100png";
                // HasImage is given a relative image path rather than a full address.
                FrameworkUnitTestAssertion.Assert(imgOpenUrl.HasImage(src), "Fail:Given image is not displayed on openUrlAsImageButton.");

                //1. verify initial visibility of controls.
                FrameworkUnitTestAssertion.Assert(btnOpenUrl.IsVisible, "Fail: openUrlAsButton is not visible, even after making its 'Initially Visible' property as true.");
                // Negated: this control passes only when it is not visible.
                FrameworkUnitTestAssertion.Assert(!btnOpenUrlInitiallyHidden.IsVisible, "Fail: InitiallyHiddenOpenUrl is visible, even after making its 'Initially Visible' property as false.");

                //2. verify initial enable of controls.
                FrameworkUnitTestAssertion.Assert(imgOpenUrl.IsEnable, "Fail: openUrlAsImageButton is not enable, even after making its 'Initially Enable' property as true.");
                // Negated: this control passes only when it is not enabled.
                FrameworkUnitTestAssertion.Assert(!lnkOpenUrlNewHide.IsEnable, "Fail: InitiallyDisabledOpenUrl is enable, even after making its 'Initially Enable' property as false.");

                //3. verify help message.
                FrameworkUnitTestAssertion.Assert(btnOpenUrl.HelpMessage==WebTestConstants.HelpMessage, "Fail: Help message does not matched on openUrlAsButton. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + btnOpenUrl.HelpMessage + "'");

                //4. verify newWindow functionality for openUrlAsPrimaryActionButton property.
                btnPrimaryOpenUrl.Click();
                // Steps 4 to 7 follow the same order: click, switch to the window that opened,
                // compare its address, close it, then switch back. Closing before switching back
                // leaves only the home page window open, which the window count of 2 in step 8
                // depends on.
                NewWindowPage yahooWindow = btnPrimaryOpenUrl.SwitchToNextWindow();
                string url = "https://in.yahoo.com/";
                // GetCurrentURL is read from the new window and compared through IsURLMatched, and
                // it is read again for the failure message.
                FrameworkUnitTestAssertion.Assert(btnPrimaryOpenUrl.IsURLMatched(yahooWindow.GetCurrentURL(), url), "Fail: after clicking on openUrlAsPrimaryActionButton correct website is not opened in new window : Expected Url as '" + url + "', Getting Url as '" + yahooWindow.GetCurrentURL() + "' .");
                yahooWindow.Close();
                btnPrimaryOpenUrl.SwitchBack();

                //5. verify newWindow functionality for openUrlAsLinkProperty property.
                lnkOpenUrl.Click();
                // The same NewWindowPage variable is reused for every window opened in this test,
                // whatever address it holds.
                yahooWindow = lnkOpenUrl.SwitchToNextWindow();
                url = "https://en.wikipedia.org/wiki/Main_Page";
                FrameworkUnitTestAssertion.Assert(lnkOpenUrl.IsURLMatched(yahooWindow.GetCurrentURL(),url), "Fail: after clicking on openUrlAsLink correct website is not opened in new window : Expected Url as '" + url + "', Getting Url as '" + yahooWindow.GetCurrentURL() + "' .");
                yahooWindow.Close();
                lnkOpenUrl.SwitchBack();
                
                //6. verify newWindow functionality for openUrlAsSecondaryActionButton property.
                btnSecondaryOpenUrl.Click();
                yahooWindow = btnSecondaryOpenUrl.SwitchToNextWindow();
                url = "https://www.bing.com/";
                FrameworkUnitTestAssertion.Assert(btnSecondaryOpenUrl.IsURLMatched(yahooWindow.GetCurrentURL(), url), "Fail: after clicking on openUrlAsSecondaryActionButton correct website is not opened in new window : Expected Url as '" + url + "', Getting Url as '" + yahooWindow.GetCurrentURL() + "' .");
                yahooWindow.Close();
                btnSecondaryOpenUrl.SwitchBack();

                //7. verify newWindow functionality for openUrlAsButton but provide relative url.
                lnkOpenUrlAbsoluteUrl.Click();
                NewWindowPage relativeUrlWindow = lnkOpenUrlAbsoluteUrl.SwitchToNextWindow();
                // Prefixing Helpers.GetBaseUrl() keeps the expected address tied to whichever
                // server the run targets; only the path and query are fixed here.
                url = Helpers.GetBaseUrl() + "/Primary/StudioH/?FolderId=3347c0c1-c230-11e8-b124-e0d55e9239a6&pageName=DisplayAttributeTestPage";
                FrameworkUnitTestAssertion.Assert(lnkOpenUrlAbsoluteUrl.IsURLMatched(relativeUrlWindow.GetCurrentURL(), url), " Fail: After clicking on openUrlAsButtonWithReleativeUrl  correct page is not opened in new window : Expected Url as '" + url + "', Getting Url as '" + relativeUrlWindow.GetCurrentURL() + "' .");
                relativeUrlWindow.Close();
                lnkOpenUrlAbsoluteUrl.SwitchBack();

                // 8. Verify open in same windows with the given title in html page.
                btnOpenUrl.Click();
                // From here on, windows are located by name instead of as the next window, and
                // this one is left open so the following steps can test reuse of the name.
                yahooWindow = btnOpenUrl.SwitchToWindowByName("Google Window");
                url = "https://www.google.co.in/";
                FrameworkUnitTestAssertion.Assert(btnOpenUrl.IsURLMatched(yahooWindow.GetCurrentURL(), url), "Fail: after clicking on openUrlAsButton correct website is not opened in new window : Expected Url as '" + url + "', Getting Url as '" + yahooWindow.GetCurrentURL() + "'.");
                btnOpenUrl.SwitchBack();

                // verify that it should be open on same window even if the window name already exist.
                FrameworkUnitTestAssertion.Assert(homepage.IsWindowCountMatched(2), "Fail: The active or opened windows count does not matched. Expected is '2' and actual is '" + homepage.GetWindowCount() + "'.");
                // This control targets the same window name, so after the click the count must
                // still be 2, showing the existing window was reused rather than a new one opened.
                btnOpenUrlsameWindowName.Click();
                yahooWindow = btnOpenUrl.SwitchToWindowByName("Google Window");
                // The expected address now differs from step 8 because the named window was loaded
                // again by the second control.
                url = "https://translate.google.co.in/";
                FrameworkUnitTestAssertion.Assert(btnOpenUrlsameWindowName.IsURLMatched(yahooWindow.GetCurrentURL(), url), "Fail: after clicking on openUrlAsButtonWithSameWindowName correct website is not opened in new window : Expected Url as '" + url + "', Getting Url as '" + yahooWindow.GetCurrentURL() + "'.");
                btnOpenUrlsameWindowName.SwitchBack();
                FrameworkUnitTestAssertion.Assert(homepage.IsWindowCountMatched(2), "Fail: The active or opened windows count does not matched. Expected is '2' and actual is '" + homepage.GetWindowCount() + "'.");

                // verify that button with different window title open the page on different window.
                imgOpenUrl.Click();
                // A different window name must open a separate window, raising the count from 2 to
                // 3 below.
                yahooWindow = imgOpenUrl.SwitchToWindowByName("DotNet Fiddle");
                url = "https://dotnetfiddle.net/";
                FrameworkUnitTestAssertion.Assert(imgOpenUrl.IsURLMatched(yahooWindow.GetCurrentURL(), url), "Fail: after clicking on openUrlAsImageButton correct website is not opened in new window : Expected Url as '" + url + "', Getting Url as '" + yahooWindow.GetCurrentURL() + "'.");
                imgOpenUrl.SwitchBack();
                FrameworkUnitTestAssertion.Assert(homepage.IsWindowCountMatched(3), "Fail: The active or opened windows count does not matched. Expected is '3' and actual is '" + homepage.GetWindowCount() + "'.");
                // Cleanup closes each named window in turn and switches back to the home page
                // after each one, so the counts step down from 3 to 2 to 1 and the run ends with
                // only the home page open.
                yahooWindow.SwitchToWindowByName("Google Window");
                yahooWindow.Close();
                homepage.SwitchBack();
                FrameworkUnitTestAssertion.Assert(homepage.IsWindowCountMatched(2), "Fail: The active or opened windows count does not matched. Expected is '2' and actual is '" + homepage.GetWindowCount() + "'.");
                // yahooWindow is reused here only to switch by name; after the switch it drives
                // whichever window has focus.
                yahooWindow.SwitchToWindowByName("DotNet Fiddle");
                yahooWindow.Close();
                homepage.SwitchBack();
                FrameworkUnitTestAssertion.Assert(homepage.IsWindowCountMatched(1), "Fail: The active or opened windows count does not matched. Expected is '1' and actual is '" + homepage.GetWindowCount() + "'.");
            });
        }

        /// <summary>
        ///  Objective: Verify style property of OpenUrl control.
        /// </summary>
        [Test]
        public void DisplayAttributeTest()
        {
            // Same page and controls as BasicPropertyTest, but only styling is checked here, with
            // no clicks and no window changes.
            string pageName = "BasicPropertyTestPage";
            WebTestRunner.RunTest(driver => {
                HomePage homepage = new HomePage(driver, FolderID, pageName);
                // Shorter 5-second timeout than in BasicPropertyTest.
                homepage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // OpenUrl components.
                OpenUrl btnOpenUrl = homepage.GetComponentByID<OpenUrl>("29611069-57c4-4fd3-9222-bcc472db135b");
                // Each ButtonType is set before AssertCssStyle is called on the same object.
                btnOpenUrl.ButtonType = ButtonType.Button;
                OpenUrl lnkOpenUrl = homepage.GetComponentByID<OpenUrl>("27df7813-7e36-4e25-a195-5e5fedca53d8");
                lnkOpenUrl.ButtonType = ButtonType.Link;
                OpenUrl imgOpenUrl = homepage.GetComponentByID<OpenUrl>("5422587c-dfa9-4f36-b95d-fa0aab05589d");
                imgOpenUrl.ButtonType = ButtonType.Image;
                OpenUrl btnPrimaryOpenUrl = homepage.GetComponentByID<OpenUrl>("911740e6-603d-49c3-807b-de00b721c4c8");
                btnPrimaryOpenUrl.ButtonType = ButtonType.PrimaryActionButton;
                OpenUrl btnSecondaryOpenUrl = homepage.GetComponentByID<OpenUrl>("ec46ebe1-6449-4212-8b0b-28ab8d388dce");
                btnSecondaryOpenUrl.ButtonType = ButtonType.SecondaryActionButton;

                // Check CSS values for described properties for all control type.
                btnOpenUrl.AssertCssStyle("color", "rgba(255, 0, 0, 1)", "Fail: Expected color is not applied on font of openUrlAsButton");
                btnOpenUrl.AssertCssStyle("background-color", "rgba(173, 216, 230, 1)", "Fail: Expected background-color is not applied on openUrlAsButton");
                btnOpenUrl.AssertCssStyle("border-color", "rgba(0, 0, 0, 255)", "Fail: Expected border-color is not applied on openUrlAsButton");
                btnOpenUrl.AssertCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on openUrlAsButton");
                // Border width is compared as a pixel string, "2px" here, against "4px" for the
                // image control below.
                btnOpenUrl.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on openUrlAsButton");

                lnkOpenUrl.AssertCssStyle("color", "rgba(0, 128, 0, 1)", "Fail: Expected color is not applied on font of openUrlAsLink");
                lnkOpenUrl.AssertCssStyle("background-color", "rgba(255, 255, 255, 1)", "Fail: Expected background-color is not applied on openUrlAsLink");
                lnkOpenUrl.AssertCssStyle("border-color", "rgba(0, 0, 0, 255)", "Fail: Expected border-color is not applied on openUrlAsLink");
                lnkOpenUrl.AssertCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on openUrlAsLink");
                lnkOpenUrl.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on openUrlAsLink");

                // The image control is checked only for its border, with no text or background
                // color assertions.
                imgOpenUrl.AssertCssStyle("border-color", "rgba(0, 0, 255, 255)", "Fail: Expected border-color is not applied on openUrlAsImageButton");
                imgOpenUrl.AssertCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on openUrlAsImageButton");
                imgOpenUrl.AssertCssStyle("border-width", "4px", "Fail: Expected border-width is not applied on openUrlAsImageButton");

                btnPrimaryOpenUrl.AssertCssStyle("color", "rgba(0, 0, 255, 1)", "Fail: Expected color is not applied on font of openUrlAsPrimaryActionButton");
                btnPrimaryOpenUrl.AssertCssStyle("background-color", "rgba(255, 255, 255, 1)", "Fail: Expected background-color is not applied on openUrlAsPrimaryActionButton");
                btnPrimaryOpenUrl.AssertCssStyle("border-color", "rgba(255, 0, 0, 255)", "Fail: Expected border-color is not applied on openUrlAsPrimaryActionButton");
                btnPrimaryOpenUrl.AssertCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on openUrlAsPrimaryActionButton");
                btnPrimaryOpenUrl.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on openUrlAsPrimaryActionButton");

                // Only the background color is asserted for the secondary action button.
                btnSecondaryOpenUrl.AssertCssStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Expected background-color is not applied on openUrlAsSecondaryActionButton");
            });
        }
        #endregion

        #region Special Case

        /// <summary>
        ///  Objective: Verify that control properties are getting translated based on translation alias account id.
        /// </summary>
        [Test]
        public void TranslationTest()
        {
            // No spinner wait is done here before the lookup, unlike the other two tests.
            WebTestRunner.RunTest(driver => {
                // Unlike the other tests, HomePage receives two further strings after the page
                // name; the expected text below depends on the page opened with them.
                HomePage homepage = new HomePage(driver, FolderID, "BasicPropertyTestPage", "TRANSLATION ACCOUNT", "decisions");
                // This control id is looked up only in this test.
                OpenUrl btnOpenUrlTranslate = homepage.GetComponentByID<OpenUrl>("73830af3-2024-4077-b36f-e2e4450dbc20");
                btnOpenUrlTranslate.ButtonType = ButtonType.Button;

                // verify translated text for different alies.
                string translatedText = "Perevod";
                // Exact, case-sensitive comparison against the expected translated string; the
                // failure message shows both the expected and the actual text.
                FrameworkUnitTestAssertion.Assert(btnOpenUrlTranslate.Text.Equals(translatedText), "Fail:Text on Open URL button is expected to be translated, expected: " + translatedText + ", but getting '" + btnOpenUrlTranslate.Text + "'");
            });
        }

        #endregion
    }
}
