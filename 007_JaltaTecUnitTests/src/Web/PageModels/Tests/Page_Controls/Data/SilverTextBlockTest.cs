/*
 * Runs browser-driven NUnit checks of the text block control on one fixed page. BasicPropertyTest
 * looks up six text blocks by id. It checks special-character text, fixed size, help message,
 * visibility and enabled state. It also checks three kinds of styling, form font, CSS class and
 * custom style, each on a different block. TranslationTest opens the same page under a separate
 * account and checks that one block shows translated text while another keeps its original text.
 * The two tests share no state, and each builds its own page through WebTestRunner.
 */
#region

using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Data;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;

#endregion

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Data
{

    [TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestCategory("Page Controls")]
    [TestFixture]
    public class SilverTextBlockTest
    {
        /// <summary>
        /// Only checks the browser environment; nothing is changed, so the fixture has no teardown.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicPropertyTest()
        {
            WebTestRunner.RunTest(driver => {
                HomePage homePage = new HomePage(driver, "e755e67d-fbce-11e9-97d5-902b34399dbf", "BasicPropertyTestPage");
                // Passes ten seconds to the spinner wait before any control is looked up.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                // All six controls come from the same page. Several are reused for the styling
                // checks below: textBlock_Wide for form font, textBlock_Visible for CSS class and
                // textBlock_Enable for custom style.
                SilverTextBlock basicSilverTextBlock = homePage.GetComponentByID<SilverTextBlock>("2a0c663b-0f65-442e-98ae-18d2d70135e0");
                SilverTextBlock textBlock_Hidden = homePage.GetComponentByID<SilverTextBlock>("50f70684-84e7-4b24-bfa6-16c28d038b5c");
                SilverTextBlock textBlock_Disable = homePage.GetComponentByID<SilverTextBlock>("b46d808f-a3f4-45fa-8298-60f4497a10c6");
                SilverTextBlock textBlock_Wide = homePage.GetComponentByID<SilverTextBlock>("e72f2b30-446f-46d3-aabb-3cbe5b6b5400");
                SilverTextBlock textBlock_Visible = homePage.GetComponentByID<SilverTextBlock>("42511591-e881-4fa5-9f7e-a84f2d0166a6");
                SilverTextBlock textBlock_Enable = homePage.GetComponentByID<SilverTextBlock>("2ce598f0-28cc-4728-9d4f-619933e5a86f");

                // Asserting TextBlock With Fixed Size and special characters
                string textWithSpecialCharacter = "TextBlock With Fixed Size H- 30 W-750 \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";
                // Uses the repeating text match rather than a single read. The \" and \\ sequences
                // in the literal are C# escapes, so the expected text holds plain double quotes
                // and single backslashes.
                basicSilverTextBlock.AssertUntilTextMatch(textWithSpecialCharacter, "Fail: Given text with special character is not displayed on textBlock control.", 5);
                // Size is compared by exact equality, so a height of 31 fails just as 0 would, and
                // the message formats the actual value in.
                FrameworkUnitTestAssertion.Assert(basicSilverTextBlock.Size.Height == 30, String.Format("Fail: SilverTextBlock is not loaded in given height. Given height '30', loaded in height '{0}'", basicSilverTextBlock.Size.Height));
                FrameworkUnitTestAssertion.Assert(basicSilverTextBlock.Size.Width == 750, String.Format("Fail: SilverTextBlock is not loaded in given width. Given width '750', loaded in width '{0}'", basicSilverTextBlock.Size.Width));

                // Asserting Help Message, Visibility and enability 
                FrameworkUnitTestAssertion.Assert(textBlock_Disable.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched on SilverTextBlock. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + textBlock_Disable.HelpMessage + "'");
                // Visibility and enabled state are each checked with one positive and one negative
                // block. textBlock_Wide serves as the enabled example and textBlock_Disable as the
                // disabled one.
                FrameworkUnitTestAssertion.Assert(textBlock_Visible.IsVisible, "Fail: SilverTextBlock is not visible, even after making its 'Initially Visible' property as true.");
                FrameworkUnitTestAssertion.Assert(!textBlock_Hidden.IsVisible, "Fail: SilverTextBlock is visible, even after making its 'Initially Visible' property as false.");
                FrameworkUnitTestAssertion.Assert(textBlock_Wide.IsEnable, "Fail: SilverTextBlock is not enable, even after making its 'Initially Enable' property as true.");
                FrameworkUnitTestAssertion.Assert(!textBlock_Disable.IsEnable, "Fail: SilverTextBlock is enable, even after making its 'Initially Enable' property as false.");

                // Asserting Form Style on textBlock control
                FrameworkUnitTestAssertion.Assert(textBlock_Wide.HasFontFamily("Arial Black"), "Fail: Expected font-family is not applied on SilverTextBlock, when styled using form font");
                // Expected values are written as the strings the assertion compares against, for
                // example color as 'rgba(199, 162, 227, 1)' and bold as '700'.
                textBlock_Wide.AssertStyle("font-size", "18px", "Fail: Expected font-size is not applied on SilverTextBlock, when styled using form font");
                textBlock_Wide.AssertStyle("color", "rgba(199, 162, 227, 1)", "Fail: Expected color is not applied on SilverTextBlock, when styled using form font");
                textBlock_Wide.AssertStyle("font-style", "italic", "Fail: Expected font-style is not applied on SilverTextBlock, when styled using form font");
                textBlock_Wide.AssertStyle("font-weight", "700", "Fail: Expected font-weight is not applied on SilverTextBlock, when styled using form font");
                textBlock_Wide.AssertStyle("text-decoration", "underline", "Fail: Expected text-decoration-line is not applied on SilverTextBlock, when styled using form font");
                // Alignment is checked through component enum values rather than style strings:
                // Center/Top here, Right/Middle for the CSS block and Justify/Baseline for the
                // custom-style block.
                textBlock_Wide.AssertHorizontalAlignment(Welnotec.Components.LabelAlignment.Center);
                textBlock_Wide.AssertVerticalAlignment(Welnotec.Components.LabelVerticalAlignment.Top);

                // Asserting CSS Style on textBlock control
                FrameworkUnitTestAssertion.Assert(textBlock_Visible.HasFontFamily("serif"), "Fail: Expected font-family is not applied on SilverTextBlock, when styled using CSS class");
                // The CSS-class block is checked on the same style keys as the form-font block,
                // except font-weight and text-decoration.
                textBlock_Visible.AssertStyle("font-size", "12px", "Fail: Expected font-size is not applied on SilverTextBlock, when styled using CSS class");
                textBlock_Visible.AssertStyle("color", "rgba(255, 0, 0, 1)", "Fail: Expected color is not applied on SilverTextBlock, when styled using CSS class");
                textBlock_Visible.AssertStyle("font-style", "italic", "Fail: Expected font-style is not applied on SilverTextBlock, when styled using CSS class");
                textBlock_Visible.AssertHorizontalAlignment(Welnotec.Components.LabelAlignment.Right);
                textBlock_Visible.AssertVerticalAlignment(Welnotec.Components.LabelVerticalAlignment.Middle);

                // Asserting custom style on textBlock control
                FrameworkUnitTestAssertion.Assert(textBlock_Enable.HasFontFamily("Verdana"), "Fail: Expected font-family is not applied on SilverTextBlock, when giving custom style");
                // The custom-style block repeats the full set of keys checked on the form-font
                // block, with its own values.
                textBlock_Enable.AssertStyle("font-size", "20px", "Fail: Expected font-size is not applied on SilverTextBlock, when giving custom style");
                textBlock_Enable.AssertStyle("color", "rgba(255, 192, 0, 1)", "Fail: Expected color is not applied on SilverTextBlock, when giving custom style");
                textBlock_Enable.AssertStyle("font-style", "italic", "Fail: Expected font-style is not applied on SilverTextBlock, when giving custom style");
                textBlock_Enable.AssertStyle("font-weight", "700", "Fail: Expected font-weight is not applied on SilverTextBlock, when giving custom style");
                textBlock_Enable.AssertStyle("text-decoration", "underline", "Fail: Expected text-decoration-line is not applied on SilverTextBlock, when giving custom style");
                textBlock_Enable.AssertHorizontalAlignment(Welnotec.Components.LabelAlignment.Justify);
                textBlock_Enable.AssertVerticalAlignment(Welnotec.Components.LabelVerticalAlignment.Baseline);
            });
        }

        [Test]
        public void TranslationTest()
        {
            WebTestRunner.RunTest(driver => {
                // Same page as BasicPropertyTest, opened with an extra account name and password
                // argument.
                HomePage homePage = new HomePage(driver, "e755e67d-fbce-11e9-97d5-902b34399dbf", "BasicPropertyTestPage", "TRANSLATION ACCOUNT", "PASSWORD_PLACEHOLDER");
                // Uses the spinner wait that takes no timeout argument, unlike BasicPropertyTest.
                homePage.WaitUntilSpinnerGone();
                SilverTextBlock textBlock = homePage.GetComponentByID<SilverTextBlock>("e0c515f0-da58-4e00-b9e7-92285c7f2e3d");
                SilverTextBlock textBlock_Untranslated = homePage.GetComponentByID<SilverTextBlock>("c748ada8-89c4-4a29-943c-224171a61370");
                // Two blocks are compared: one must show 'Perevod' and the other must still read
                // 'Translation'. The test therefore fails both when translation is missing and
                // when it is applied to the block meant to stay untranslated.
                textBlock.AssertUntilTextMatch("Perevod", "Fail: Control 'SilverTextBlock' is expected to have translated text", 5);
                textBlock_Untranslated.AssertUntilTextMatch("Translation", "Fail: Control 'SilverTextBlock' is not expected to have translated text", 5);
            });
        }
    }
}
