/*
 * Runs Selenium browser tests for the refresh-page control on two saved portal pages, which both
 * tests find through the shared FolderID plus a page name. Each test runs inside
 * WebTestRunner.RunTest, builds a HomePage from the driver, waits for the portal spinner, then
 * looks up RefreshPagePart wrappers by component ID and sets their ButtonType before using them.
 * BasicPropertyTest checks captions, the image, visibility, enabled state and the help message. It
 * then proves that each button variant refreshes the page by typing into a text box and checking
 * that the text reverts. DisplayAttributeTest only reads computed CSS values and the alignment of
 * the parts.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;
using OpenQA.Selenium;
using Welnotec.Components;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Navigation;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Flows;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Navigation
{
    /// <summary>
    /// Test class for RefreshPage part
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Navigation Controls")]
    [TestFixture]
    public class RefreshPagePartTest
    {
        /// <summary>
        /// Folder that holds both test pages; HomePage combines it with each test's page name to
        /// open the page.
        /// </summary>
        private const string FolderID = "3347c0c1-c230-11e8-b124-e0d55e9239a6";

        /// <summary>
        /// Initial setup check
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // Runs once before any test in this fixture, so the Selenium setup check happens
            // before either test starts a browser.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Refresh Page part basic properties test
        /// </summary>
        [Test]
        public void BasicPropertyTest()
        {
            // Name of the saved page whose components carry the IDs looked up below; the IDs only
            // resolve on this page.
            String pageName = "BasicPropertyTestPage";
            // RunTest hands the lambda a WebDriver, and every page interaction below goes through
            // that driver.
            WebTestRunner.RunTest((driver) =>
            {
                // The local is named HomePage like its type, so later calls such as
                // HomePage.GetComponentByID resolve to this instance and not to a static member.
                HomePage HomePage = new HomePage(driver, FolderID, pageName);
                // Lets the initial load finish, passing a five-second limit, before any component
                // is looked up.
                HomePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // Each part is fetched by its component ID, and its ButtonType is assigned
                // straight after the lookup, before any Text, Click or style call on it.
                RefreshPagePart refreshPageAsButton = HomePage.GetComponentByID<RefreshPagePart>("f6938209-93f4-49df-be39-86ef2d06456a");
                refreshPageAsButton.ButtonType = ButtonType.Button;
                RefreshPagePart refreshPageAsLink = HomePage.GetComponentByID<RefreshPagePart>("28f6b5d0-83d1-45ce-8f37-272a88a37c53");
                refreshPageAsLink.ButtonType = ButtonType.Link;
                RefreshPagePart refreshPageAsImageButton = HomePage.GetComponentByID<RefreshPagePart>("c4508520-2668-499e-8aba-6eb8b5db90b1");
                refreshPageAsImageButton.ButtonType = ButtonType.Image;
                RefreshPagePart refreshPageAsPrimaryActionButton = HomePage.GetComponentByID<RefreshPagePart>("54656e44-6a54-40f2-93e0-b1c639dbe237");
                refreshPageAsPrimaryActionButton.ButtonType = ButtonType.PrimaryActionButton;
                RefreshPagePart refreshPageAsSecondaryActionButton = HomePage.GetComponentByID<RefreshPagePart>("2d39ec50-879e-4062-ab22-f9e2ec9dbe29");
                refreshPageAsSecondaryActionButton.ButtonType = ButtonType.SecondaryActionButton;
                RefreshPagePart InitiallyDisabledRefreshPage = HomePage.GetComponentByID<RefreshPagePart>("4b369eff-0a19-4ad8-95f8-aaf9adad8e71");
                InitiallyDisabledRefreshPage.ButtonType = ButtonType.Button;
                // Gets no ButtonType; it is only asked for IsVisible below.
                RefreshPagePart InitiallyHiddenRefreshPage = HomePage.GetComponentByID<RefreshPagePart>("6b66b779-ddac-467e-88d0-112dda14612d");

                // flow run button
                FlowRunSilverPart runflow = HomePage.GetComponentByID<FlowRunSilverPart>("63c4ded2-a2d0-4e0c-8a8a-b9277c1b0562");

                // staticText
                SilverTextBox text = HomePage.GetComponentByID<SilverTextBox>("960a6042-5247-406b-b713-f47f04bcbbb3");


                //1. Check (Button Text With Special Characters).
                String expectedText = "Refresh Page As Button with Help Message \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";
                // The C# escapes in the literal become single characters: \" yields ", and \\|
                // yields \|. The button and link captions are compared with case-sensitive Equals.
                FrameworkUnitTestAssertion.Assert(refreshPageAsButton.Text.Equals(expectedText), "Fail:Given button text with special character is not displayed on refreshPageAsButton. expected: " + expectedText + ", but getting '" + refreshPageAsButton.Text + "'");

                // Same special-character tail as the button caption, with only the leading words
                // changed.
                expectedText = "Refresh Page As Link \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";
                FrameworkUnitTestAssertion.Assert(refreshPageAsLink.Text.Equals(expectedText), "Fail:Given button text with special character is not displayed on refreshPageAsLink. expected: " + expectedText + ", but getting '" + refreshPageAsLink.Text + "'");

                // Primary action button text is compared with OrdinalIgnoreCase, so a caption
                // shown in a different letter case still passes, unlike the button and link
                // checks.
                expectedText = "Refresh Page As Primary Action Button \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";
                FrameworkUnitTestAssertion.Assert(refreshPageAsPrimaryActionButton.Text.Equals(expectedText, StringComparison.OrdinalIgnoreCase), "Fail:Given button text with special character is not displayed on refreshPageAsPrimaryActionButton. expected: " + expectedText + ", but getting '" + refreshPageAsPrimaryActionButton.Text + "'");

                // Also compared ignoring case, like the primary action button.
                expectedText = "Refresh Page As Secondary Action Button \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";
                FrameworkUnitTestAssertion.Assert(refreshPageAsSecondaryActionButton.Text.Equals(expectedText, StringComparison.OrdinalIgnoreCase), "Fail:Given button text with special character is not displayed on refreshPageAsSecondaryActionButton. expected: " + expectedText + ", but getting '" + refreshPageAsSecondaryActionButton.Text + "'");

                // 2. Check (Image in refreshPageAsImageButton).
                string expectedImagepath = "Action/LoadImageControlImage/?id=c45085202668499e8aba6eb8b5db90b1refresh_54_54_7030A0png";
                // The expected path embeds the image button's component ID without hyphens, so
                // changing that ID means changing this path too.
                FrameworkUnitTestAssertion.Assert(refreshPageAsImageButton.HasImage(expectedImagepath), "Fail:Given image is not displayed on refreshPageAsImageButton.");

                //3. Check properties with and without multiple condition.
                FrameworkUnitTestAssertion.Assert(refreshPageAsButton.IsVisible, "Fail: refreshPageAsButton is not visible, even after making its 'Initially Visible' property as true."); //refreshPageAsButton
                // Negated: passes only when the hidden part reports IsVisible false.
                FrameworkUnitTestAssertion.Assert(!InitiallyHiddenRefreshPage.IsVisible, "Fail: InitiallyHiddenRefreshPage is visible, even after making its 'Initially Visible' property as false."); //initiallyHiddenTestPage
                // Enabled state is checked on the link, while the disabled case uses its own part
                // on the next line.
                FrameworkUnitTestAssertion.Assert(refreshPageAsLink.IsEnable, "Fail: refreshPageAsLink is not enable, even after making its 'Initially Enable' property as true."); //refreshPageAsLink
                FrameworkUnitTestAssertion.Assert(!InitiallyDisabledRefreshPage.IsEnable, "Fail: InitiallyDisabledRefreshPage is enable, even after making its 'Initially Enable' property as false."); //initiallyDisabledTestPage (refreshPageAsButton)
                // Uses string ==, which is an exact, case-sensitive value comparison against the
                // shared constant.
                FrameworkUnitTestAssertion.Assert(refreshPageAsButton.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched on refreshPageAsButton. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + refreshPageAsButton.HelpMessage + "'");

                //"Static Input"
                text.AssertUntilTextMatch("Static Input", "Fail: Static text inside TextBox is not matching on default load. ");
                // The new value gives each refresh a visible effect: only a real reload brings
                // back the default "Static Input".
                text.Text = "New Text";
                // Confirms the edit took hold before the refresh. Without this check, a failed
                // edit would let the later "Static Input" check pass without any refresh having
                // happened.
                text.AssertUntilTextMatch("New Text", "Fail: Text inside TextBox is not matching when giving it new text. ");

                //refreshPageAsButton
                refreshPageAsButton.Click();
                // Waits for the reload triggered by the click, so the text check reads the
                // refreshed page.
                HomePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // Reuses the text wrapper fetched before the refresh, while the refresh parts are
                // looked up again below.
                text.AssertUntilTextMatch("Static Input", "Fail: Static text inside TextBox is not matching after refreshing page by clicking on refreshPageAsButton. ");

                // The edit, confirm, click, wait and check cycle repeats for each remaining button
                // type, so every variant must reset the page on its own.
                text.Text = "New Text";
                text.AssertUntilTextMatch("New Text", "Fail: Text inside TextBox is not matching when giving it new text. ");
                // Looked up again after the earlier refresh, with ButtonType set again on the new
                // wrapper before Click.
                refreshPageAsLink = HomePage.GetComponentByID<RefreshPagePart>("28f6b5d0-83d1-45ce-8f37-272a88a37c53");
                refreshPageAsLink.ButtonType = ButtonType.Link;
                refreshPageAsLink.Click();
                HomePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                text.AssertUntilTextMatch("Static Input", "Fail: Static text inside TextBox is not matching after refreshing page by clicking on refreshPageAsLink. ");


                // Same cycle for the image button, looked up again after the link's refresh.
                text.Text = "New Text";
                text.AssertUntilTextMatch("New Text", "Fail: Text inside TextBox is not matching when giving it new text. ");
                // Same component ID as the image button in DisplayAttributeTest, even though that
                // test loads a different page.
                refreshPageAsImageButton = HomePage.GetComponentByID<RefreshPagePart>("c4508520-2668-499e-8aba-6eb8b5db90b1");
                refreshPageAsImageButton.ButtonType = ButtonType.Image;
                refreshPageAsImageButton.Click();
                HomePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                text.AssertUntilTextMatch("Static Input", "Fail: Static text inside TextBox is not matching after refreshing page by clicking on refreshPageAsImageButton. ");


                // Same cycle for the primary action button.
                text.Text = "New Text";
                text.AssertUntilTextMatch("New Text", "Fail: Text inside TextBox is not matching when giving it new text. ");
                // Looked up again because the previous click reloaded the page.
                refreshPageAsPrimaryActionButton = HomePage.GetComponentByID<RefreshPagePart>("54656e44-6a54-40f2-93e0-b1c639dbe237");
                refreshPageAsPrimaryActionButton.ButtonType = ButtonType.PrimaryActionButton;
                refreshPageAsPrimaryActionButton.Click();
                HomePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                text.AssertUntilTextMatch("Static Input", "Fail: Static text inside TextBox is not matching after refreshing page by clicking on refreshPageAsPrimaryActionButton. ");

                // Last cycle in this test, for the secondary action button.
                text.Text = "New Text";
                text.AssertUntilTextMatch("New Text", "Fail: Text inside TextBox is not matching when giving it new text. ");
                // Looked up again after the primary action button's refresh, and ButtonType is set
                // again before Click.
                refreshPageAsSecondaryActionButton = HomePage.GetComponentByID<RefreshPagePart>("2d39ec50-879e-4062-ab22-f9e2ec9dbe29");
                refreshPageAsSecondaryActionButton.ButtonType = ButtonType.SecondaryActionButton;
                refreshPageAsSecondaryActionButton.Click();
                HomePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // Passing here shows that every one of the five button types restored the default
                // text.
                text.AssertUntilTextMatch("Static Input", "Fail: Static text inside TextBox is not matching after refreshing page by clicking on refreshPageAsSecondaryActionButton. ");
            });
        }

        /// <summary>
        /// Refresh Page part display style properties test
        /// </summary>
        [Test]
        public void DisplayAttributeTest()
        {
            // Separate page holding differently styled parts; apart from the image button, its
            // component IDs differ from those in BasicPropertyTest.
            String pageName = "DisplayAttributeTestPage";
            // Nothing here clicks or refreshes, so every wrapper fetched below stays in use until
            // the end of the test.
            WebTestRunner.RunTest((driver) =>
            {
                // Same setup as BasicPropertyTest: build the page from the driver, folder and page
                // name, then wait for the spinner.
                HomePage HomePage = new HomePage(driver, FolderID, pageName);
                HomePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                RefreshPagePart refreshPageAsButton = HomePage.GetComponentByID<RefreshPagePart>("115b277e-36f1-4b3b-a3cb-7e574c55a980");
                refreshPageAsButton.ButtonType = ButtonType.Button;
                RefreshPagePart refreshPageAsLink = HomePage.GetComponentByID<RefreshPagePart>("21cbcf5e-9bfd-40c6-8a52-b11bc5bf75b7");
                refreshPageAsLink.ButtonType = ButtonType.Link;
                RefreshPagePart refreshPageAsImageButton = HomePage.GetComponentByID<RefreshPagePart>("c4508520-2668-499e-8aba-6eb8b5db90b1");
                refreshPageAsImageButton.ButtonType = ButtonType.Image;
                RefreshPagePart refreshPageAsPrimaryActionButton = HomePage.GetComponentByID<RefreshPagePart>("38c852f0-11f1-4f52-98de-5d9159578f02");
                refreshPageAsPrimaryActionButton.ButtonType = ButtonType.PrimaryActionButton;
                RefreshPagePart refreshPageAsSecondaryActionButton = HomePage.GetComponentByID<RefreshPagePart>("5ed54f76-b396-478a-8ebf-240493cc3c0c");
                refreshPageAsSecondaryActionButton.ButtonType = ButtonType.SecondaryActionButton;
                // The three alignment links are typed as Link and are only used in the alignment
                // checks at the end.
                RefreshPagePart leftAlignLink = HomePage.GetComponentByID<RefreshPagePart>("84946fe7-fce3-4d01-8bd4-73f1a2e744d8");
                leftAlignLink.ButtonType = ButtonType.Link;
                RefreshPagePart rightAlignLink = HomePage.GetComponentByID<RefreshPagePart>("97eb25f3-009d-4e15-ab57-d35d97849320");
                rightAlignLink.ButtonType = ButtonType.Link;
                RefreshPagePart topAlignLink = HomePage.GetComponentByID<RefreshPagePart>("12c8d857-fb7e-4ac4-863a-99a7d60419ce");
                topAlignLink.ButtonType = ButtonType.Link;

                //1. check style properties.
                refreshPageAsButton.AssertCssStyle("color", "rgba(255, 0, 0, 1)", "Fail: Expected color is not applied on font of refreshPageAsButton");
                // Expected values are passed as strings in the form rgba(r, g, b, a) and compared
                // against the named CSS property of the part.
                refreshPageAsButton.AssertCssStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Expected background-color is not applied on refreshPageAsButton");
                // The expected alpha here is written as 255, while the color and background checks
                // in this test use 1.
                refreshPageAsButton.AssertCssStyle("border-color", "rgba(0, 128, 0, 255)", "Fail: Expected border-color is not applied on refreshPageAsButton");
                refreshPageAsButton.AssertCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on refreshPageAsButton");
                // Border style, color and width are asserted separately, so a failure message
                // names the one property that did not match.
                refreshPageAsButton.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on refreshPageAsButton");


                // Link checks cover font color, background and font properties instead of border
                // properties.
                refreshPageAsLink.AssertCssStyle("color", "rgba(255, 0, 0, 1)", "Fail: Expected color is not applied on font of refreshPageAsLink");
                refreshPageAsLink.AssertCssStyle("background-color", "rgba(255, 255, 255, 1)", "Fail: Expected background-color is not applied on refreshPageAsLink");
                // Font family is expected in lowercase as "chiller".
                refreshPageAsLink.AssertCssStyle("font-family", "chiller", "Fail: Expected font-family is not applied on refreshPageAsLink");
                refreshPageAsLink.AssertCssStyle("font-size", "14px", "Fail: Expected font-size is not applied on refreshPageAsLink");


                // The image button gets the same border checks as the plain button, but with a red
                // border color.
                refreshPageAsImageButton.AssertCssStyle("border-color", "rgba(255, 0, 0, 255)", "Fail: Expected border-color is not applied on refreshPageAsImageButton");
                refreshPageAsImageButton.AssertCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on refreshPageAsImageButton");
                refreshPageAsImageButton.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on refreshPageAsImageButton");
                refreshPageAsImageButton.AssertCssStyle("background-color", "rgba(250, 235, 215, 1)", "Fail: Expected background-color is not applied on refreshPageAsImageButton");


                // Only color and background are checked for the primary action button.
                refreshPageAsPrimaryActionButton.AssertCssStyle("color", "rgba(0, 0, 255, 1)", "Fail: Expected color is not applied on font of refreshPageAsPrimaryActionButton");
                refreshPageAsPrimaryActionButton.AssertCssStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Expected background-color is not applied on refreshPageAsPrimaryActionButton");

                // The secondary action button gets border and background checks like the image
                // button, with its own background color.
                refreshPageAsSecondaryActionButton.AssertCssStyle("border-color", "rgba(255, 0, 0, 255)", "Fail: Expected border-color is not applied on refreshPageAsSecondaryActionButton");
                refreshPageAsSecondaryActionButton.AssertCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on refreshPageAsSecondaryActionButton");
                refreshPageAsSecondaryActionButton.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on refreshPageAsSecondaryActionButton");
                refreshPageAsSecondaryActionButton.AssertCssStyle("background-color", "rgba(122, 237, 199, 1)", "Fail: Expected background-color is not applied on refreshPageAsSecondaryActionButton");


                //2. check Alignment
                leftAlignLink.AssertHorizontalAlignmet(LabelAlignment.Left);
                // Each alignment link is checked on both axes: left/bottom, right/middle and, for
                // topAlignLink, middle/top.
                rightAlignLink.AssertHorizontalAlignmet(LabelAlignment.Right);
                topAlignLink.AssertHorizontalAlignmet(LabelAlignment.Middle);

                // The vertical checks pair with the horizontal ones above, in the same order of
                // links.
                leftAlignLink.AssertVerticalAlignmet(LabelVerticalAlignment.Bottom);
                rightAlignLink.AssertVerticalAlignmet(LabelVerticalAlignment.Middle);
                topAlignLink.AssertVerticalAlignmet(LabelVerticalAlignment.Top);
            });
        }
    }
}
