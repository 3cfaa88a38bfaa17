/*
 * Drives a browser page through Selenium and checks that six rich text box parts on one designed
 * page show the settings they were configured with. A single test does the work. It opens the page
 * for a fixed folder and page name, waits on the loading spinner and looks up each part by
 * component id. It then asserts part type, visibility, enabled state, styles, title bar, read-only
 * state, help text and full-screen button, and finishes by typing into the one editable box. The
 * fixture setup has to succeed before the test runs.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Data_Control
{
    [FrameworkUnitTestCategory("Page Controls")]
    [TestFixture]
    public class FolderDataRichTextBoxPartTest
    {
        /// <summary>
        /// Folder id handed to HomePage together with the page name. The component ids looked up
        /// below refer to parts on that folder's page, so changing one means changing the others.
        /// </summary>
        private const string FOLDERID = "035ee16e-a5f0-11e8-b111-e0d55e9239a6";

        /// <summary>
        /// NUnit runs this once before any test in the fixture. If it throws, every test in the
        /// fixture is reported as failed.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicPropertyTest()
        {
            string pageName = "BasicPropertyTestPage";
            // Every browser step runs inside this callback, which receives the driver from
            // WebTestRunner. The assertions work only on the page opened here.
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                HomePage homePage = new HomePage(driver, FOLDERID, pageName);
                // Waits on the portal spinner with a five-second limit before any lookup, so the
                // parts are read after the page has loaded.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // Each part is a differently configured copy of the same control, and the variable
                // suffix names the setting the assertions expect from it. For example, AsHidden is
                // expected to be invisible and WithSmallTitleBar is expected to show a small title
                // bar.
                PageControls.Data_Control.FolderDataRichTextBoxPart folderDataRichTextBoxPartAsBaseContent = homePage.GetComponentByID<PageControls.Data_Control.FolderDataRichTextBoxPart>("ba57f9b4-dc9c-4ff0-9e1b-09eb493591af");
                PageControls.Data_Control.FolderDataRichTextBoxPart folderDataRichTextBoxPartAsContainer = homePage.GetComponentByID<PageControls.Data_Control.FolderDataRichTextBoxPart>("c79ef4ec-8638-4612-898b-09bc9535c764");
                PageControls.Data_Control.FolderDataRichTextBoxPart folderDataRichTextBoxPartAsChild = homePage.GetComponentByID<PageControls.Data_Control.FolderDataRichTextBoxPart>("2eb431ad-c1e7-4846-a267-2d37ab2846ce");
                PageControls.Data_Control.FolderDataRichTextBoxPart folderDataRichTextBoxPartAsChromeless = homePage.GetComponentByID<PageControls.Data_Control.FolderDataRichTextBoxPart>("5686ac5c-91ad-4840-9869-a877d4d06426");
                PageControls.Data_Control.FolderDataRichTextBoxPart folderDataRichTextBoxPartAsHidden = homePage.GetComponentByID<PageControls.Data_Control.FolderDataRichTextBoxPart>("b013e943-9562-4846-a136-3040e8638370");
                PageControls.Data_Control.FolderDataRichTextBoxPart folderDataRichTextBoxPartWithSmallTitleBar = homePage.GetComponentByID<PageControls.Data_Control.FolderDataRichTextBoxPart>("a0fba347-d10a-40cb-9a2a-97d6f70a7da9");
                

                // Part type checks cover four of the six parts. Hidden and WithSmallTitleBar are
                // used only in the visibility and title bar checks.
                FrameworkUnitTestAssertion.Assert(folderDataRichTextBoxPartAsBaseContent.IsPartTypeMatching("BaseContent"),
                    "Fail: Part type is not matched with Expected Part type on folderDataRichTextBoxPartAsBaseContent. ");

                FrameworkUnitTestAssertion.Assert(folderDataRichTextBoxPartAsContainer.IsPartTypeMatching("Container"),
                   "Fail: Part type is not matched with Expected Part type on folderDataRichTextBoxPartAsContainer. ");

                FrameworkUnitTestAssertion.Assert(folderDataRichTextBoxPartAsChild.IsPartTypeMatching("Child"),
                  "Fail: Part type is not matched with Expected Part type on folderDataRichTextBoxPartAsChild.");

                FrameworkUnitTestAssertion.Assert(folderDataRichTextBoxPartAsChromeless.IsPartTypeMatching("Chromeless"),
                 "Fail: Part type is not matched with Expected Part type on folderDataRichTextBoxPartAsChromeless.");

                // Visibility and enabled state are checked in opposing pairs, one expected true
                // and one expected false. A property that always returns the same value therefore
                // fails one of the two.
                FrameworkUnitTestAssertion.Assert(folderDataRichTextBoxPartAsBaseContent.IsVisible,
                   "Fail: folderDataRichTextBoxPartAsBaseContent is not visible, even after making its 'initially visible' property as true");

                FrameworkUnitTestAssertion.Assert(!folderDataRichTextBoxPartAsHidden.IsVisible,
                   "Fail: folderDataRichTextBoxPartAsHidden is visible, even after making its 'initially visible' property as false");

                FrameworkUnitTestAssertion.Assert(!folderDataRichTextBoxPartAsChild.IsEnable,
                  "Fail: folderDataRichTextBoxPartAsChild is enable, even after making its 'initially enable' property as false");

                FrameworkUnitTestAssertion.Assert(folderDataRichTextBoxPartAsChromeless.IsEnable,
                "Fail: folderDataRichTextBoxPartAsChromeless is not enable, even after making its 'initially enable' property as true");

                // Styles are checked only on the Chromeless part. Each call names one CSS
                // property, the value expected for it and the message to report when it differs.
                folderDataRichTextBoxPartAsChromeless.AssertCssStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Expected background-color is not applied on folderDataRichTextBoxPartAsChromeless");

                folderDataRichTextBoxPartAsChromeless.AssertCssStyle("border-color", "rgba(0, 128, 0, 255)", "Fail: Expected border-color is not applied on folderDataRichTextBoxPartAsChromeless");

                folderDataRichTextBoxPartAsChromeless.AssertCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on folderDataRichTextBoxPartAsChromeless");

                folderDataRichTextBoxPartAsChromeless.AssertCssStyle("border-width", "4px", "Fail: Expected border-width is not applied on folderDataRichTextBoxPartAsChromeless");

                FrameworkUnitTestAssertion.Assert(folderDataRichTextBoxPartAsBaseContent.Header.Title == "Rich Textbox As BaseContent",
                    $"Fail: Title of folderDataRichTextBoxPartAsBaseContent is not matching to expected title, expected 'Rich Textbox As BaseContent' and actual is '{folderDataRichTextBoxPartAsBaseContent.Header.Title}'. ");

                FrameworkUnitTestAssertion.Assert(folderDataRichTextBoxPartAsContainer.Header.Title == "Rich Textbox As Container Read Only",
                    $"Fail Title of folderDataRichTextBoxPartAsContainer is not matching to expexted title. expected 'Rich Textbox As Container Read Only' and actual is '{folderDataRichTextBoxPartAsContainer.Header.Title}'. ");

                // Title bar checks pair the parts the same way: Child hidden against
                // WithSmallTitleBar shown, and Container large against WithSmallTitleBar small.
                // AssertTitleBarStyle then checks the same two sizes again through the style enum.
                FrameworkUnitTestAssertion.Assert(folderDataRichTextBoxPartAsChild.Header.IsTitleBarHidden,
                    "Fail: TitleBar on folderDataRichTextBoxPartAsChild is visible, even after passing yes to its 'Hide TitleBar' property.");

                FrameworkUnitTestAssertion.Assert(!folderDataRichTextBoxPartWithSmallTitleBar.Header.IsTitleBarHidden,
                    "Fail: TitleBar on folderDataRichTextBoxPartWithSmallTitleBar is not visible, even after passing no to its 'Hide TitleBar' property.");

                FrameworkUnitTestAssertion.Assert(!folderDataRichTextBoxPartAsContainer.Header.IsTitleBarSmall,
                    "Fail: TitleBar on folderDataRichTextBoxPartAsContainer is small, even after passing no to its 'Use Small TitleBar' property.");

                FrameworkUnitTestAssertion.Assert(folderDataRichTextBoxPartWithSmallTitleBar.Header.IsTitleBarSmall,
                    "Fail: TitleBar on folderDataRichTextBoxPartWithSmallTitleBar is not small, even after passing yes to its 'Use Small TitleBar' property.");

                folderDataRichTextBoxPartWithSmallTitleBar.Header.AssertTitleBarStyle(PageControls.TitleBarStyle.Small);

                folderDataRichTextBoxPartAsContainer.Header.AssertTitleBarStyle(PageControls.TitleBarStyle.Large);

                // Read-only state is checked before the typing steps. This confirms that
                // BaseContent, the box written to later, is editable and that Container is not.
                FrameworkUnitTestAssertion.Assert(!folderDataRichTextBoxPartAsBaseContent.IsReadOnly,
                    $"Fail:folderDataRichTextBoxPartAsBaseContent is not edutable, even after passing false to its 'Is Read Only' Property");

                FrameworkUnitTestAssertion.Assert(folderDataRichTextBoxPartAsContainer.IsReadOnly,
                    $"Fail:folderDataRichTextBoxPartAsContainer is editable, even after passing true to its 'Is Read Only' Property");

                FrameworkUnitTestAssertion.Assert(folderDataRichTextBoxPartAsChild.HelpMessage == WebTestConstants.HelpMessage,
                    $"Fail: Help message does not matched. Expected '{WebTestConstants.HelpMessage}' and actual is '{folderDataRichTextBoxPartAsChild.HelpMessage}'");

                FrameworkUnitTestAssertion.Assert(!folderDataRichTextBoxPartAsContainer.IsFullScreenButtonDisplayed,
                    $"Fail: Full Screen Button is displayed on folderDataRichTextBoxPartAsContainer, even after passing false to its 'Show Full View Button' property.");

                FrameworkUnitTestAssertion.Assert(folderDataRichTextBoxPartAsBaseContent.IsFullScreenButtonDisplayed,
                    $"Fail: Full Screen Button is not displayed on folderDataRichTextBoxPartAsBaseContent, even after passing true to its 'Show Full View Button' property.");

                // Button captions are compared in upper case, the form FullScreenButtonText
                // returns, while the messages quote them in mixed case. The two parts expect
                // different captions.
                FrameworkUnitTestAssertion.Assert(folderDataRichTextBoxPartAsBaseContent.FullScreenButtonText == "MAXIMIZE",
                    $"Fail: Text on Full Screen Button is matched with expected on folderDataRichTextBoxPartAsBaseContent, expected 'Maximize', bur getting '{folderDataRichTextBoxPartAsBaseContent.FullScreenButtonText}'");

                FrameworkUnitTestAssertion.Assert(folderDataRichTextBoxPartAsChromeless.FullScreenButtonText == "SHOW CONTROL FULL SCREEN",
                    $"Fail: Text on Full Screen Button is matched with expected on folderDataRichTextBoxPartAsChromeless, expected 'Show control full screen', bur getting '{folderDataRichTextBoxPartAsChromeless.FullScreenButtonText}'");

                // Mixes words with almost every printable punctuation mark, plus escaped double
                // quotes and backslashes. The assertion after the write compares the whole string
                // for equality, so any dropped or altered character fails it.
                string expectedText = "Hii Hello How Are You \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";

                folderDataRichTextBoxPartAsBaseContent.Text = expectedText;

                FrameworkUnitTestAssertion.Assert(folderDataRichTextBoxPartAsBaseContent.Text == expectedText, $"Fail: Text with special character on folderDataRichTextBoxPartAsBaseContent is not matching to expected, expected {expectedText}, but getting '{folderDataRichTextBoxPartAsBaseContent.Text}' ");

                // Sends the Enter key through the Text setter between the two writes.
                folderDataRichTextBoxPartAsBaseContent.Text = Keys.Enter;

                // After Enter, the check uses containment rather than equality. It passes as long
                // as "Wave" appears anywhere in the box's text, whatever else is left there.
                folderDataRichTextBoxPartAsBaseContent.Text = "Sample Wave";
                FrameworkUnitTestAssertion.Assert(folderDataRichTextBoxPartAsBaseContent.IsTextContains("Wave"), $"Fail: Text on folderDataRichTextBoxPartAsBaseContent is not Containing expected text, expected containing text 'Wave', but getting '{folderDataRichTextBoxPartAsBaseContent.Text}' ");

            });
        }
    }

}
