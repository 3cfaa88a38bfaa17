/*
 * Checks in a browser that a text block placed on a form's background shows its text, keeps its
 * configured visibility and enabled states, and carries its font, color and alignment styling.
 * Every test runs inside WebTestRunner.RunTest. It opens a flow page by ID, waits on the page, and
 * fetches controls by component ID before asserting on them. The styling test covers three sources
 * of style in one page: form font settings, a CSS class, and a custom style. It compares computed
 * CSS values and the horizontal and vertical alignment against LabelAlignment and
 * LabelVerticalAlignment values.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;

using JaltaTec.UnitTests.Web.PageModels.Controls;

using Welnotec.Components;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Background_Form
{
    /// <summary>
    /// Same category pair as the other background-form fixtures, so these tests are grouped with
    /// them.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Background Form")]
    [TestFixture]
    public class SilverTextBlockTest
    {

        /// <summary>
        /// Runs once before any test here, so the Selenium configuration check comes ahead of every
        /// browser run.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // The flow ID selects the page to open; the component IDs used in this test are
                // looked up within that page.
                var targetPage = new RunFlowPage(driver, "34556a33-90c7-11e9-b1be-e0d55e9239a6");
                targetPage.WaitUntilSpinnerGone();
                //Arrange
                var textBlock = targetPage.GetComponentByID<SilverTextBlock>("c9820f9f-3ece-4a82-a55e-c403ad00a3a8");
                //Assert                
                FrameworkUnitTestAssertion.Assert(textBlock.IsLoaded, "Fail: textBlock control is not loaded on form background.");
                // Unlike the rich-label text check, this call passes 5 as a third argument.
                textBlock.AssertUntilTextMatch("Form Background's TextBlock Control", "Fail: Given text is not displayed on background form's textBlock control.", 5);

            });
        }

        [Test]
        public void VisibilityTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // This is a separate flow page from BasicTest's, holding the seven text blocks
                // used below.
                var targetPage = new RunFlowPage(driver, "14332670-90cb-11e9-b1be-e0d55e9239a6");
                targetPage.WaitUntilSpinnerGone();
                //Arrange
                var textBlockStaticEnabledHidden = targetPage.GetComponentByID<SilverTextBlock>("ed50295a-0ae2-4754-b6ea-25b35932216c");
                // Each variable names the control's configured state; the asserts further down
                // state what each one is expected to show.
                var textBlockStaticDisabledVisible = targetPage.GetComponentByID<SilverTextBlock>("6f5c71e8-e1fb-4df5-814c-86dc39463e91");
                var textBlockBlank = targetPage.GetComponentByID<SilverTextBlock>("64ec601c-199e-439f-9ead-bc39569641fe");
                var textBlockDataProvided = targetPage.GetComponentByID<SilverTextBlock>("0ddf355a-fa1e-43e1-9292-03928e41557c");
                var textBlockDataEmpty = targetPage.GetComponentByID<SilverTextBlock>("8b0a8829-23b7-42fe-a5ff-a5bbf0e0eb7a");
                var textBlockFalseFalse= targetPage.GetComponentByID<SilverTextBlock>("b248431f-3148-4ca5-9de9-253434627472");
                var textBlockTrueTrue= targetPage.GetComponentByID<SilverTextBlock>("f01fea98-6d9f-452e-878c-57bedcab8ea2");
                //Assert
                FrameworkUnitTestAssertion.Assert(textBlockStaticEnabledHidden.IsHiddenWithWait(), "Fail: TextBlock control is visible, even after making it initially hidden.");
                // Visibility and the enabled state are asserted separately on the same control,
                // since a hidden control is still expected to be enabled.
                FrameworkUnitTestAssertion.Assert(textBlockStaticEnabledHidden.IsEnabledWithWait(), "Fail: TextBlock control is disable, even after making it initially enable.");
                FrameworkUnitTestAssertion.Assert(textBlockStaticDisabledVisible.IsVisibleWithWait(), "Fail: TextBlock control is hidden, even after making it initially visible.");
                FrameworkUnitTestAssertion.Assert(textBlockStaticDisabledVisible.IsDisabledWithWait(), "Fail: TextBlock control is enable, even after making it initially disable.");
                //dynamic visibility
                FrameworkUnitTestAssertion.Assert(textBlockBlank.IsHiddenWithWait(), "Fail: TextBlock control is visible, even after making it initially hidden.");
                // The blank control is expected to be both hidden and disabled.
                FrameworkUnitTestAssertion.Assert(textBlockBlank.IsDisabledWithWait(), "Fail: TextBlock control is enable, even after making it initially disable.");
                // From here on each control gets one assertion: hidden, disabled, visible and
                // enabled, in that order.
                FrameworkUnitTestAssertion.Assert(textBlockDataProvided.IsHiddenWithWait(), "Fail: TextBlock control is visible, even after passing value as false to its visibility dataname.");
                FrameworkUnitTestAssertion.Assert(textBlockDataEmpty.IsDisabledWithWait(), "Fail: TextBlock control is enable, even after passing value as false to its enable/disable dataname.");
                FrameworkUnitTestAssertion.Assert(textBlockFalseFalse.IsVisibleWithWait(), "Fail: TextBlock control is hidden, even after passing value as true to its visibility dataname.");
                FrameworkUnitTestAssertion.Assert(textBlockTrueTrue.IsEnabledWithWait(), "Fail: TextBlock control is disabled, even after passing value as true to its enable/disable dataname.");
                
            });
        }
        
        [Test]
        public void DisplayAttributeTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // These three component IDs also appear in VisibilityTest, but they are looked up
                // here on a different flow page, so they are resolved within this page.
                var targetPage = new RunFlowPage(driver, "92a71f80-90d1-11e9-b1be-e0d55e9239a6");
                targetPage.WaitUntilSpinnerGone();
                //Arrange
                var textBlockFormFont = targetPage.GetComponentByID<SilverTextBlock>("64ec601c-199e-439f-9ead-bc39569641fe");
                // The CSS-class control, whose block below asserts fewer properties than the other
                // two (no font-weight or text-decoration).
                var textBlockCSS = targetPage.GetComponentByID<SilverTextBlock>("8b0a8829-23b7-42fe-a5ff-a5bbf0e0eb7a");
                var textBlockCustom2 = targetPage.GetComponentByID<SilverTextBlock>("f01fea98-6d9f-452e-878c-57bedcab8ea2");
                
                //Assert
                //FormFontStyle
                FrameworkUnitTestAssertion.Assert(textBlockFormFont.HasFontFamily("Arial Black"), "Fail: Expected font-family is not applied on SilverTextBlock, when styled using form font");
                // AssertStyle takes the property name first and the expected value second, the
                // reverse of AssertCssDocumentStyle in the rich-label tests.
                textBlockFormFont.AssertStyle("font-size", "18px", "Fail: Expected font-size is not applied on SilverTextBlock, when styled using form font");
                textBlockFormFont.AssertStyle("color", "rgba(199, 162, 227, 1)", "Fail: Expected color is not applied on SilverTextBlock, when styled using form font");
                textBlockFormFont.AssertStyle("font-style", "italic", "Fail: Expected font-style is not applied on SilverTextBlock, when styled using form font");
                // The value "700" is the numeric CSS weight that bold resolves to, so the expected
                // value is written as a number rather than "bold".
                textBlockFormFont.AssertStyle("font-weight", "700", "Fail: Expected font-weight is not applied on SilverTextBlock, when styled using form font");
                // The property checked is text-decoration, while the failure message names
                // text-decoration-line.
                textBlockFormFont.AssertStyle("text-decoration", "underline","Fail: Expected text-decoration-line is not applied on SilverTextBlock, when styled using form font");
                // Alignment uses its own helpers with enum values instead of CSS strings, so both
                // axes are checked for each styling source.
                textBlockFormFont.AssertHorizontalAlignment(LabelAlignment.Center);
                textBlockFormFont.AssertVerticalAlignment(LabelVerticalAlignment.MiddleAligned);
                //CSS
                FrameworkUnitTestAssertion.Assert(textBlockCSS.HasFontFamily("serif"), "Fail: Expected font-family is not applied on SilverTextBlock, when styled using CSS class");
                // Font family is checked with HasFontFamily inside a plain assert, while size,
                // color and style go through AssertStyle with their own messages.
                textBlockCSS.AssertStyle("font-size", "12px", "Fail: Expected font-size is not applied on SilverTextBlock, when styled using CSS class");
                textBlockCSS.AssertStyle("color", "rgba(255, 0, 0, 1)", "Fail: Expected color is not applied on SilverTextBlock, when styled using CSS class");
                textBlockCSS.AssertStyle("font-style", "italic","Fail: Expected font-style is not applied on SilverTextBlock, when styled using CSS class");
                // Each styling source expects a different alignment pair: form font uses Center
                // and MiddleAligned, CSS uses Right and TopAligned, and custom uses Justify and
                // BottomAligned. A mix-up between the controls therefore fails here.
                textBlockCSS.AssertHorizontalAlignment(LabelAlignment.Right);
                textBlockCSS.AssertVerticalAlignment(LabelVerticalAlignment.TopAligned);
                //Custom
                FrameworkUnitTestAssertion.Assert(textBlockCustom2.HasFontFamily("Verdana"), "Fail: Expected font-family is not applied on SilverTextBlock, when giving custom style");
                // The custom-style block asserts the same six CSS properties as the form-font
                // block, with its own values.
                textBlockCustom2.AssertStyle("font-size", "20px", "Fail: Expected font-size is not applied on SilverTextBlock, when giving custom style");
                textBlockCustom2.AssertStyle("color", "rgba(255, 192, 0, 1)", "Fail: Expected color is not applied on SilverTextBlock, when giving custom style");
                textBlockCustom2.AssertStyle("font-style", "italic", "Fail: Expected font-style is not applied on SilverTextBlock, when giving custom style");
                textBlockCustom2.AssertStyle("font-weight", "700", "Fail: Expected font-weight is not applied on SilverTextBlock, when giving custom style");
                textBlockCustom2.AssertStyle("text-decoration", "underline","Fail: Expected text-decoration-line is not applied on SilverTextBlock, when giving custom style");
                textBlockCustom2.AssertHorizontalAlignment(LabelAlignment.Justify);
                // The last check of the test; nothing is restored afterward, as all work happens
                // inside the runner's lambda.
                textBlockCustom2.AssertVerticalAlignment(LabelVerticalAlignment.BottomAligned);
            });
        }


    }
}
