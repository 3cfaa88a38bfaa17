/*
 * Browser tests, run through Selenium, of the compact tag part placed on one folder's home page.
 * Each test logs a user in through WebTestRunner.LoginUserAndRunTest, opens the HomePage for
 * FOLDERID, waits for the portal spinner, and then finds part instances by their component IDs.
 * The two property tests only read rendered state and computed styles. The two tag-editing tests
 * change data through the UI and then delete the created tag list row directly through the ORM in
 * a finally block, so the database cleanup runs even when a UI step throws.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Folders;
using JaltaTec.UnitTests.Web.PageModels.PageControls.GraphicalComponents;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Tagging;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Folders
{
    /// <summary>
    /// The tests share only the folder constant. Each one builds its own page object inside the
    /// runner callback, so no page state carries from one test to the next.
    /// </summary>
    [TestFixture]
    [FrameworkUnitTestCategory("Page Controls")]
    public class CompactTagPartTest
    {
        /// <summary>
        /// All four tests open this folder with the same page name, so changing this value moves
        /// every test to another folder at once.
        /// </summary>
        private const string FOLDERID = "6a04130b-c88f-11e8-b125-e0d55e9239a6";
        
        /// <summary>
        /// Runs once before any test in the fixture, so the Selenium configuration check happens
        /// before any test starts a browser session.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Checks configuration-driven properties on four differently configured instances:
        /// selected tags, container width, help message, visibility and enabled state.
        /// </summary>
        [Test]
        public void BasicPropertyTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // Every test in this fixture passes this same page name, so all of the looked-up
                // instances are expected on one page.
                var homePage = new HomePage(driver, FOLDERID, "BasicPropertyTest");
                // Waiting for the spinner, for at most five seconds, keeps GetComponentByID from
                // looking up parts on a page that is still loading.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // Each ID selects one configured instance. The variable names record which
                // configuration the later assertions expect from it.
                CompactTagsPart defaultCompactTag = homePage.GetComponentByID<CompactTagsPart>("05c54c41-b4c6-4f07-814a-28b823064e1e");
                CompactTagsPart compactTagWithWidth = homePage.GetComponentByID<CompactTagsPart>("0497ee26-1bea-4b13-844d-d937875e317f");
                CompactTagsPart hiddenCompactTag = homePage.GetComponentByID<CompactTagsPart>("8612a741-2a33-4a58-b998-1ee8e7bfd250");
                CompactTagsPart disableCompactTag = homePage.GetComponentByID<CompactTagsPart>("de44f654-70a8-4762-bd5e-d82bdcf0d941");
                
                defaultCompactTag.CompactTag.AssertSelectedTagsCount(1,5);
                // The expected selected-tag list holds the single name "Main Flow", and the first
                // argument is the message reported on a mismatch.
                defaultCompactTag.CompactTag.AssertSelectedTags("Fail : Selected Tag Name showing on defaultCompactTag is not matching.", "Main Flow");

                // Width is compared as a string, so the default instance must report exactly "0"
                // and the configured one exactly "400", with no units.
                FrameworkUnitTestAssertion.Assert(defaultCompactTag.TagContainerWidth == "0", 
                    "Fail: Default label width to defaultCompactTag is not matching. Expected '0' ,but getting '" + defaultCompactTag.TagContainerWidth + "' ");
                FrameworkUnitTestAssertion.Assert(compactTagWithWidth.TagContainerWidth == "400",
                    "Fail: Given label width to compactTagWithWidth is not matching. Expected '400' ,but getting '" + compactTagWithWidth.TagContainerWidth + "' ");
                FrameworkUnitTestAssertion.Assert(defaultCompactTag.HelpMessage == WebTestConstants.HelpMessage,
                    "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + defaultCompactTag.HelpMessage + "'");
                // Visibility and enabled state are checked on separate instances. The disabled
                // part must still be visible, so disabling it must not hide it. The hidden part is
                // checked only for visibility.
                FrameworkUnitTestAssertion.Assert(disableCompactTag.IsVisible , "Fail: DisableCompactTag is not visible, even after making its 'initially visible' property as true");
                FrameworkUnitTestAssertion.Assert(!hiddenCompactTag.IsVisible  , "Fail: HiddenCompactTag is visible, even after making its 'initially visible' property as false");
                FrameworkUnitTestAssertion.Assert(!disableCompactTag.IsEnable, "Fail: DisableCompactTag is enable, even after making its 'initially enable' property as false");
                FrameworkUnitTestAssertion.Assert(compactTagWithWidth.IsEnable, "Fail: compactTagWithWidth is not enable, even after making its 'initially enable' property as true");
            });
        }

        /// <summary>
        /// Checks computed styles from three sources: page font, control-level style, and CSS
        /// class. Colours are written as rgba strings and compared exactly as given.
        /// </summary>
        [Test]
        public void DisplayAttributeTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // The styled instances are found on the same page name as the property test uses.
                var homePage = new HomePage(driver, FOLDERID, "BasicPropertyTest");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                CompactTagsPart cssStyleOnTagControl = homePage.GetComponentByID<CompactTagsPart>("cf52a592-f580-48bc-b191-6b3477e87e3f");
                CompactTagsPart controlLevelStyleOnTags = homePage.GetComponentByID<CompactTagsPart>("d0c8d9f2-d5be-4844-828a-5ae21d115fa6");
                CompactTagsPart PageFontStyleOnTags = homePage.GetComponentByID<CompactTagsPart>("6c1dfea6-5b92-4a01-83e5-2c000333f3de");

                
                // Font family goes through TagHasFontFamily, wrapped in an assertion, while every
                // other tag-name property goes through AssertTagNameStyle with an exact expected
                // string.
                FrameworkUnitTestAssertion.Assert(PageFontStyleOnTags.CompactTag.TagHasFontFamily("Roboto"), 
                        "Fail: Expected font-family is not applied on PageFontOnCompactTag, when styled using Page Font");
                PageFontStyleOnTags.CompactTag.AssertTagNameStyle("font-size", "16px",
                    "Fail: Expected font-size is not applied on PageFontOnCompactTag, when styled using Page Font");
                PageFontStyleOnTags.CompactTag.AssertTagNameStyle("color", "rgba(0, 0, 0, 1)", 
                    "Fail: Expected color is not applied on PageFontOnCompactTag, when styled using Page Font");
                PageFontStyleOnTags.CompactTag.AssertTagNameStyle("font-style", "italic", 
                    "Fail: Expected font-style is not applied on PageFontOnCompactTag, when styled using Page Font");
                PageFontStyleOnTags.CompactTag.AssertTagNameStyle("font-weight", "400", 
                    "Fail: Expected font-weight is not applied on PageFontOnCompactTag, when styled using Page Font");
                PageFontStyleOnTags.CompactTag.AssertTagNameStyle("text-decoration", "none",
                        "Fail: Expected text-decoration-line is not applied on PageFontOnCompactTag, when styled using Page Font");

                // The control-level instance differs from the page-font one in font family,
                // colour, weight and decoration. Font size and style are the same for both, so
                // only the differing values tell the two style sources apart.
                FrameworkUnitTestAssertion.Assert(controlLevelStyleOnTags.CompactTag.TagHasFontFamily("Georgia"), 
                        "Fail: Expected font-family is not applied on ControlLEvelStyleOnCompactTag, when getting Style from Control");
                controlLevelStyleOnTags.CompactTag.AssertTagNameStyle("font-size", "16px", 
                        "Fail: Expected font-size is not applied on ControlLEvelStyleOnCompactTag, when getting Style from Control");
                controlLevelStyleOnTags.CompactTag.AssertTagNameStyle("color", "rgba(112, 48, 160, 1)", 
                        "Fail: Expected color is not applied on ControlLEvelStyleOnCompactTag, when getting Style from Control");
                controlLevelStyleOnTags.CompactTag.AssertTagNameStyle("font-style", "italic", 
                        "Fail: Expected font-style is not applied on ControlLEvelStyleOnCompactTag, when getting Style from Control");
                controlLevelStyleOnTags.CompactTag.AssertTagNameStyle("font-weight", "700", 
                        "Fail: Expected font-weight is not applied on ControlLEvelStyleOnCompactTag, when getting Style from Control");
                controlLevelStyleOnTags.CompactTag.AssertTagNameStyle("text-decoration", "underline", 
                        "Fail: Expected text-decoration-line is not applied on ControlLEvelStyleOnCompactTag, when getting Style from Control");

                // AssertControlStyle checks the outer control. The later groups check the arrow
                // button, the suggestion list and the text box one by one, since one CSS class can
                // style each element differently.
                cssStyleOnTagControl.AssertControlStyle("background-color", "rgba(255, 255, 0, 1)", 
                        "Fail: Expected background-color is not applied on Control of CssStyleOnCompactTag, when styled using Css Class");
                cssStyleOnTagControl.AssertControlStyle("border-color", "rgba(255, 0, 0, 255)", 
                        "Fail: Expected border-color is not applied on Control of CssStyleOnCompactTag, when styled using Css Class");
                cssStyleOnTagControl.AssertControlStyle("border-style", "solid", 
                        "Fail: Expected border-style is not applied on Control of CssStyleOnCompactTag, when styled using Css Class");
                cssStyleOnTagControl.AssertControlStyle("border-width", "2px", 
                        "Fail: Expected border-width is not applied on Control of CssStyleOnCompactTag, when styled using Css Class");

                cssStyleOnTagControl.CompactTag.AssertArrowBtnStyle("background-color", "rgba(0, 221, 255, 1)", 
                    "Fail: Expected background-color is not applied on Arrow Button of CssStyleOnCompactTag, when styled using Css Class");
                // The list is opened by clicking the arrow, and its open state is asserted before
                // its styles are read. Reading them first would inspect a list that is not shown.
                cssStyleOnTagControl.CompactTag.ClickOnArrow();
                FrameworkUnitTestAssertion.Assert(cssStyleOnTagControl.CompactTag.IsSuggestionListOpen(), 
                        "Fail: After clicking on Arrow Button of CssStyleOnCompactTag, suggestion list is not opened.");

                cssStyleOnTagControl.CompactTag.AssertSuggestionListStyle("background-color", "rgba(122, 237, 199, 1)", 
                        "Fail: Expected background-color is not applied on DropDown List of CssStyleOnCompactTag, when styled using Css Class");
                cssStyleOnTagControl.CompactTag.AssertSuggestionListStyle("border-color", "rgba(255, 0, 0, 255)", 
                        "Fail: Expected border-color is not applied on DropDown List of CssStyleOnCompactTag, when styled using Css Class");
                cssStyleOnTagControl.CompactTag.AssertSuggestionListStyle("border-style", "solid", 
                        "Fail: Expected border-style is not applied on DropDown List of CssStyleOnCompactTag, when styled using Css Class");
                cssStyleOnTagControl.CompactTag.AssertSuggestionListStyle("border-width", "2px", 
                        "Fail: Expected border-width is not applied on DropDown List of CssStyleOnCompactTag, when styled using Css Class");

                // The text box expects a different border colour from the outer control. This lets
                // these checks tell a style on the control apart from one on its text box.
                cssStyleOnTagControl.CompactTag.AssertTextBoxStyle("background-color", "rgba(255, 255, 0, 1)", 
                        "Fail: Expected background-color is not applied on TextBox of CssStyleOnCompactTag, when styled using Css Class");
                cssStyleOnTagControl.CompactTag.AssertTextBoxStyle("border-color", "rgba(204, 204, 204, 255)", 
                        "Fail: Expected border-color is not applied on TextBox of CssStyleOnCompactTag, when styled using Css Class");
                cssStyleOnTagControl.CompactTag.AssertTextBoxStyle("border-style", "solid", 
                        "Fail: Expected border-style is not applied on TextBox of CssStyleOnCompactTag, when styled using Css Class");
                cssStyleOnTagControl.CompactTag.AssertTextBoxStyle("border-width", "2px", 
                        "Fail: Expected border-width is not applied on TextBox of CssStyleOnCompactTag, when styled using Css Class");

            });
        }

        /// <summary>
        /// Adds a note to a tag on the default instance through the UI. tagName starts as null, and
        /// the helper fills it through ref; that name is what the finally block searches for.
        /// </summary>
        [Test]
        public void AddingNoteToTagTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                string tagName = null;
                var homePage = new HomePage(driver, FOLDERID, "BasicPropertyTest");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                CompactTagsPart compactTags = homePage.GetComponentByID<CompactTagsPart>("05c54c41-b4c6-4f07-814a-28b823064e1e");

                try
                {
                    compactTags.CompactTag.AddNoteToTag(ref tagName, homePage);
                }
                finally
                {
                    // Finds the tag list row by entity_name using the name written back through
                    // ref, takes the first match, and deletes it by ID. Because this runs in
                    // finally, the cleanup is attempted even when the UI steps fail.
                    var tagEntityOrm = new ORM<TagList>();
                    var id = tagEntityOrm.Fetch(new FieldWhereCondition("entity_name", QueryMatchType.Equals, tagName))[0].ID;
                    tagEntityOrm.Delete(id);
                }
            });
        }

        /// <summary>
        /// Same flow as the note test, except the helper adds and then removes a tag through the
        /// UI. The finally block still deletes the tag list row by name, so the cleanup does not
        /// depend on the UI removal.
        /// </summary>
        [Test]
        public void AddingAndRemovingTagTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                string tagName = null;
                var homePage = new HomePage(driver, FOLDERID, "BasicPropertyTest");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                CompactTagsPart compactTags = homePage.GetComponentByID<CompactTagsPart>("05c54c41-b4c6-4f07-814a-28b823064e1e");
                try
                {
                    compactTags.CompactTag.AddAndRemoveTag(ref tagName);
                }
                finally
                {
                    var tagEntityOrm = new ORM<TagList>();
                    var id = tagEntityOrm.Fetch(new FieldWhereCondition("entity_name", QueryMatchType.Equals, tagName))[0].ID;
                    tagEntityOrm.Delete(id);
                }
            });
        }
    }
}
