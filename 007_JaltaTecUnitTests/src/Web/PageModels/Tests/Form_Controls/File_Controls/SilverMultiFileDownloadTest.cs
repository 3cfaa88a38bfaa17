/*
 * Runs browser-driven NUnit checks of the multi-file download control on four run-flow pages, each
 * opened by id inside a WebTestRunner.RunTest callback that supplies the driver. Each test builds
 * a RunFlowPage, finds page-model objects for controls by fixed component ids, then asserts
 * rendered state through FrameworkUnitTestAssertion. The checks cover the label, file list, zip
 * link, size and button type; visibility and enablement rules driven by other controls and carried
 * across form submits; computed font styles; and translated texts. The tests share no state apart
 * from the one-time check in Init. Every navigation step is followed by WaitForFormSubmit before
 * the next form's controls are looked up.
 */
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.File_Controls
{
    /// <summary>
    /// Tests for SilverMultiFileDownload
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form File Controls")]
    [TestFixture]
    public class SilverMultiFileDownloadTest
    {
        /// <summary>
        /// Runs once before any test in the fixture, so the configuration check happens a single
        /// time rather than before each test.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Method to test the basic control functionality (height, width, download button text).
        /// </summary>
        [Test]
        public void BasicPropertyTest()
        {
            // All driver work for this test sits inside the callback; the page and its controls
            // are found through the driver it passes in.
            WebTestRunner.RunTest(driver =>
            {
                // The same component ids recur on the other flows below, so an id identifies a
                // control only together with the flow id given here.
                var page = new RunFlowPage(driver, "ad04badc-326a-11e8-9bdf-902b34b816c8");
                var multiFileDownloadAsLink = page.GetComponentByID<Core.UnitTests.Web.PageModels.Controls.File_Handling.SilverMultiFileDownload>("fbe033b0-6c1b-4544-a799-63444af81e9a");
                // The button type is set on each page-model object straight after lookup and
                // before any other call on it: link for the first object, button for the second.
                multiFileDownloadAsLink.SetButtonType(Core.UnitTests.Web.PageModels.Controls.File_Handling.ButtonType.Link);

                // This instance is given the button type, so both renderings of the control are
                // covered on the same page.
                var multiFileDownloadAsButton = page.GetComponentByID<Core.UnitTests.Web.PageModels.Controls.File_Handling.SilverMultiFileDownload>("14cda79a-ad45-4abf-b513-ca42ab49594f");
                multiFileDownloadAsButton.SetButtonType(Core.UnitTests.Web.PageModels.Controls.File_Handling.ButtonType.Button);

                var buttonControl = page.GetComponentByID<Core.UnitTests.Web.PageModels.Controls.SilverButton>("cc808e31-84ec-4b97-9d1d-9dba06224b40");

                // Only the link instance is checked for help text, against the shared constant;
                // the failure message carries both the expected and the actual text.
                FrameworkUnitTestAssertion.Assert(multiFileDownloadAsLink.HelpMessage == WebTestConstants.HelpMessage, $"Fail: Help message does not matched. Expected '{WebTestConstants.HelpMessage}' and actual is '{multiFileDownloadAsLink.HelpMessage}'");

                //'Download as zip' Test
                FrameworkUnitTestAssertion.Assert(multiFileDownloadAsLink.IsFileNameExist("Rich text Box Data Flow.mp4"), $"Fail: Text of uploaded file does not matched.  ");
                // Both file names must appear in the link instance's list before its zip link is
                // checked; the failure message ties that link to the control's Download as Zip
                // property.
                FrameworkUnitTestAssertion.Assert(multiFileDownloadAsLink.IsFileNameExist("AutomationFLow-16022018-055847.zip"), $"Fail: Text of uploaded file does not matched. ");
                FrameworkUnitTestAssertion.Assert(multiFileDownloadAsLink.IsZipLinkShown(), $"Fail: Download as zip link not shown even after passing value as true to 'Download as Zip' property. ");

                // These type checks pair with the SetButtonType calls above: the link object must
                // report IsLinkType and the button object IsButtonType.
                FrameworkUnitTestAssertion.Assert(multiFileDownloadAsLink.IsLinkType(), $"Fail: silverMultiFileDownload is given as 'link' from its 'button type' property, but it is not a link type");
                FrameworkUnitTestAssertion.Assert(multiFileDownloadAsButton.IsButtonType(), $"Fail: silverMultiFileDownloadA is given as 'Button' from its 'button type' property, but it is not a button type");

                // C# escapes shape the expected label: \" becomes a double quote, \\ a single
                // backslash and \' an apostrophe, so the source fragment [\\|; is compared as [\|;
                // on the page.
                string expectedSpecialCharText = "Download Files \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.\'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.\'>,</*-+.";

                //Basic Properties Test
                FrameworkUnitTestAssertion.Assert(multiFileDownloadAsButton.GetDownloadButtonText() == expectedSpecialCharText, $"Fail: Given text with special character is not displayed on multi file download button, expected label text as '{expectedSpecialCharText}' but actual is : {multiFileDownloadAsButton.GetDownloadButtonText()}");
                // The same label is expected on both instances, so the text must come through
                // unchanged whether the control renders as a button or as a link.
                FrameworkUnitTestAssertion.Assert(multiFileDownloadAsLink.GetDownloadButtonText() == expectedSpecialCharText, $"Fail: Given text with special character is not displayed on multi file download link, expected label text as '{expectedSpecialCharText}' but actual is : {multiFileDownloadAsLink.GetDownloadButtonText()}");

                // The two instances have different expected sizes, 100 by 300 for the link and 150
                // by 350 for the button, so these four checks would also fail if the two lookups
                // returned each other's control.
                FrameworkUnitTestAssertion.Assert(multiFileDownloadAsLink.Size.Height == 100, $"Fail: Multi file download control as link is not loaded in given height. Given height '100', loaded in height '{multiFileDownloadAsLink.Size.Height}'");
                FrameworkUnitTestAssertion.Assert(multiFileDownloadAsLink.Size.Width == 300, $"Fail: Multi file download control as link is not loaded in given width. Given width '300', loaded in width '{multiFileDownloadAsLink.Size.Width}'");
                FrameworkUnitTestAssertion.Assert(multiFileDownloadAsButton.Size.Height == 150, $"Fail: Multi file download control as button is not loaded in given height. Given height '150', loaded in height '{multiFileDownloadAsButton.Size.Height}'");
                FrameworkUnitTestAssertion.Assert(multiFileDownloadAsButton.Size.Width == 350, $"Fail: Multi file download control as button is not loaded in given width. Given width '350', loaded in width '{multiFileDownloadAsButton.Size.Width}'");
            });
        }
        /// <summary>
        /// Method to test visibility and enablility rule of the control.
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            // Walks two forms: first the rules driven by text boxes, then the rules on the second
            // form that depend on checkboxes set on the first.
            WebTestRunner.RunTest(driver =>
            {
                // On this flow's first form the download control starts hidden and disabled; two
                // text boxes drive its rules through the text typed into them.
                var page = new RunFlowPage(driver, "8422c981-332a-11e8-9bdf-902b34b816c8");

                // The button id is the same as in BasicPropertyTest, but here it resolves to the
                // control on this flow's page.
                var multiFileDownload = page.GetComponentByID<Core.UnitTests.Web.PageModels.Controls.File_Handling.SilverMultiFileDownload>("fbe033b0-6c1b-4544-a799-63444af81e9a");
                var nextButton = page.GetComponentByID<Core.UnitTests.Web.PageModels.Controls.SilverButton>("cc808e31-84ec-4b97-9d1d-9dba06224b40");
                var visibleTextbox = page.GetComponentByID<Core.UnitTests.Web.PageModels.Controls.SilverTextBox>("f2ca3d06-a784-4bb4-bc3c-4f0bf53cc867");
                var enableTextbox = page.GetComponentByID<Core.UnitTests.Web.PageModels.Controls.SilverTextBox>("8bd1a649-5920-4a8b-9bf4-b559e4be03fd");

                //testing initial visibility
                FrameworkUnitTestAssertion.Assert(!multiFileDownload.IsVisible(), $"Fail: silverMultiFileDownload control is still visible when InitiallyVisible is set to false.");

                // The hidden-state check must run before this text is typed, because typing "show"
                // is what the visibility rule reacts to; the wait variant gives the page time to
                // apply the change.
                visibleTextbox.Text = "show";
                FrameworkUnitTestAssertion.Assert(multiFileDownload.IsVisibleWithWait(), $"Fail: silverMultiFileDownload control is not visible, even after enterting 'show' text into visibilityTextBox. ");

                //testing initial Enablility
                FrameworkUnitTestAssertion.Assert(multiFileDownload.IsDisabled(), $"Fail: silverMultiFileDownload control is still enable when InitiallyEnable is set to false.");

                // As with visibility, the disabled check has to come first; typing "enable" should
                // then switch the control on, and the wait variant allows for the delay.
                enableTextbox.Text = "enable";
                FrameworkUnitTestAssertion.Assert(multiFileDownload.IsEnabledWithWait(), $"Fail: silverMultiFileDownload control is not enable, even after enterting 'enable' text into enableTextBox. ");

                //Visibility and Enablility rules on second form
                nextButton.Click();
                // The next form's controls exist only once the submit finishes, so the lookups
                // below must come after this wait.
                page.WaitForFormSubmit();

                // Controls are looked up afresh, since the objects found before the submit belong
                // to the first form; one of these ids matches the first form's control id and
                // resolves to a control on the second form.
                Core.UnitTests.Web.PageModels.Controls.File_Handling.SilverMultiFileDownload multiFileDownloadOnSecondForm = page.GetComponentByID<Core.UnitTests.Web.PageModels.Controls.File_Handling.SilverMultiFileDownload>("1b98a505-a2c7-4ea1-a622-b1ec7850ba7d");
                Core.UnitTests.Web.PageModels.Controls.File_Handling.SilverMultiFileDownload disabledmultiFileDownloadOnSecondForm = page.GetComponentByID<Core.UnitTests.Web.PageModels.Controls.File_Handling.SilverMultiFileDownload>("fbe033b0-6c1b-4544-a799-63444af81e9a");

                Core.UnitTests.Web.PageModels.Controls.SilverPreviousButton previousbutton = page.GetComponentByID<Core.UnitTests.Web.PageModels.Controls.SilverPreviousButton>("a1a980c8-bbce-4a9e-98fc-dfc8a9987843");

                // Both checkboxes on the first form are still unset, so on this pass the second
                // form's controls are expected hidden and disabled.
                FrameworkUnitTestAssertion.Assert(!multiFileDownloadOnSecondForm.IsVisible(), $"Fail: firstSilverMultiFileDownload control is still visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(disabledmultiFileDownloadOnSecondForm.IsDisabled(), $"Fail: secondSilverMultiFileDownload control is still enabled when InitiallyEnable is set to false.");

                // Going back lets the test set the first form's checkboxes and resubmit, running
                // the same rules with the opposite inputs.
                previousbutton.Click();
                page.WaitForFormSubmit();

                // The first form is rebuilt after returning, so its checkboxes and next button are
                // found again rather than reusing nextButton from the earlier pass.
                Core.UnitTests.Web.PageModels.Controls.SilverCheckBox visibleSilverCheckBoxOnFirstForm = page.GetComponentByID<Core.UnitTests.Web.PageModels.Controls.SilverCheckBox>("68a46fc9-e35a-435d-be9d-6bc6dd1ac197");
                Core.UnitTests.Web.PageModels.Controls.SilverCheckBox EnableSilverCheckBoxOnFirstForm = page.GetComponentByID<Core.UnitTests.Web.PageModels.Controls.SilverCheckBox>("7cc2239f-9c97-4df8-8958-92a26e6b6260");
                Core.UnitTests.Web.PageModels.Controls.SilverButton nextbutton = page.GetComponentByID<Core.UnitTests.Web.PageModels.Controls.SilverButton>("cc808e31-84ec-4b97-9d1d-9dba06224b40");
                // Both checkboxes must be true before the submit below, because the second form's
                // visibility and enablement rules read these values.
                visibleSilverCheckBoxOnFirstForm.Value = true;
                EnableSilverCheckBoxOnFirstForm.Value = true;
                nextbutton.Click();
                page.WaitForFormSubmit();

                //Test- Binding visibility and enablility (dynamic) with checkbox changes at runtime.
                Core.UnitTests.Web.PageModels.Controls.File_Handling.SilverMultiFileDownload multiFileDownloadOnSecondFrom = page.GetComponentByID<Core.UnitTests.Web.PageModels.Controls.File_Handling.SilverMultiFileDownload>("1b98a505-a2c7-4ea1-a622-b1ec7850ba7d");
                Core.UnitTests.Web.PageModels.Controls.File_Handling.SilverMultiFileDownload disabledmultiFileDownloadOnSecondFrom = page.GetComponentByID<Core.UnitTests.Web.PageModels.Controls.File_Handling.SilverMultiFileDownload>("fbe033b0-6c1b-4544-a799-63444af81e9a");
                // With both checkboxes true, the control that was hidden must now appear and the
                // one that was disabled must become enabled; the wait variants allow for the rules
                // to take effect after the form loads.
                FrameworkUnitTestAssertion.Assert(multiFileDownloadOnSecondFrom.IsVisibleWithWait(), $"Fail: firstSilverMultiFileDownloadOnSecondForm control is not visible, even when we pass value to visibleSilverCheckBox on first form as true.");
                FrameworkUnitTestAssertion.Assert(disabledmultiFileDownloadOnSecondFrom.IsEnabledWithWait(), $"Fail: secondSilverMultiFileDownloadOnSecondForm control is not enabled, even when we pass value to EnableSilverCheckBox on first form as true.");
            });
        }
        /// <summary>
        /// Method to test the font appearance, font size, font-color, font-weight, text decoration, font style property.
        /// </summary>
        [Test]
        public void DisplayAttributesTest()
        {
            // Checks computed text styles on six instances: link and button, each styled through
            // custom style, a CSS class or the form's font.
            WebTestRunner.RunTest(driver =>
            {
                var page = new RunFlowPage(driver, "b6691793-3336-11e8-9bdf-902b34b816c8");
                // Link instances are looked up first and button instances after them, matching the
                // order of the check groups below.
                var secondMFDAsLinkWithFormFont = page.GetComponentByID<Core.UnitTests.Web.PageModels.Controls.File_Handling.SilverMultiFileDownload>("1b98a505-a2c7-4ea1-a622-b1ec7850ba7d");
                var firstMFDAsLinkWithCustomStyle = page.GetComponentByID<Core.UnitTests.Web.PageModels.Controls.File_Handling.SilverMultiFileDownload>("fbe033b0-6c1b-4544-a799-63444af81e9a");
                var mfdAsLinkWithCssClass = page.GetComponentByID<Core.UnitTests.Web.PageModels.Controls.File_Handling.SilverMultiFileDownload>("3759ca9d-f5ab-46ad-a915-c32c07cdd7b5");
                var mfdAsButtonWithFormFont = page.GetComponentByID<Core.UnitTests.Web.PageModels.Controls.File_Handling.SilverMultiFileDownload>("7f096ad9-6df5-4da1-b34e-22524446501f");
                var mfdAsButtonWithCustomStyle = page.GetComponentByID<Core.UnitTests.Web.PageModels.Controls.File_Handling.SilverMultiFileDownload>("0e631d22-63cc-48bb-b854-ac8aee73804d");
                var mfdAsButtonCssClass = page.GetComponentByID<Core.UnitTests.Web.PageModels.Controls.File_Handling.SilverMultiFileDownload>("cec41d96-d6b9-4c10-8868-72d205fe5821");

                var nextButton = page.GetComponentByID<Core.UnitTests.Web.PageModels.Controls.SilverButton>("cc808e31-84ec-4b97-9d1d-9dba06224b40");

                //Link with custom style
                FrameworkUnitTestAssertion.Assert(firstMFDAsLinkWithCustomStyle.HasFontFamily("Comic Sans"),
                                                    $"Fail: Invalid Font-Family is applied on silverMultiFileDownloadAsLinkWithCustomStyle.");
                // HasFontFamily returns a result that is wrapped in an assertion, while
                // AssertFileControlStyle compares the named CSS property with the expected value
                // and fails with the given message itself.
                firstMFDAsLinkWithCustomStyle.AssertFileControlStyle("font-size", "15px", $"Fail: Invalid Font-Size is applied on silverMultiFileDownloadAsLinkWithCustomStyle.");
                // Expected values are written the way browsers report computed styles, such as
                // colour as rgba(96, 0, 0, 1) and bold weight as 700.
                firstMFDAsLinkWithCustomStyle.AssertFileControlStyle("color", "rgba(96, 0, 0, 1)", $"Fail: Invalid Font-Color is applied on silverMultiFileDownloadAsLinkWithCustomStyle.");
                firstMFDAsLinkWithCustomStyle.AssertFileControlStyle("font-weight", "700", $"Fail: Invalid Font-Weight is applied on silverMultiFileDownloadAsLinkWithCustomStyle.");
                firstMFDAsLinkWithCustomStyle.AssertFileControlStyle("text-decoration", "underline", $"Fail: Invalid Text-Decoration is applied on silverMultiFileDownloadAsLinkWithCustomStyle.");
                firstMFDAsLinkWithCustomStyle.AssertFileControlStyle("font-style", "italic", $"Fail: Invalid Font-Style is applied on silverMultiFileDownloadAsLinkWithCustomStyle.");

                //Link with css class
                FrameworkUnitTestAssertion.Assert(mfdAsLinkWithCssClass.HasFontFamily("Times New Roman"),
                                                    $"Fail: Invalid Font-Family is applied on silverMultiFileDownloadAsLinkWithCssClass.");
                // The CSS-class instances are checked for size, weight, decoration and style, but
                // not for colour, unlike the custom-style and form-font instances.
                mfdAsLinkWithCssClass.AssertFileControlStyle("font-size", "15px", $"Fail: Invalid Font-Size is applied on silverMultiFileDownloadAsLinkWithCssClass.");
                mfdAsLinkWithCssClass.AssertFileControlStyle("font-weight", "700", $"Fail: Invalid Font-Weight is applied on silverMultiFileDownloadAsLinkWithCssClass.");
                mfdAsLinkWithCssClass.AssertFileControlStyle("text-decoration", "none", $"Fail: Invalid Text-Decoration is applied on silverMultiFileDownloadAsLinkWithCssClass.");
                mfdAsLinkWithCssClass.AssertFileControlStyle("font-style", "normal", $"Fail: Invalid Font-Style is applied on silverMultiFileDownloadAsLinkWithCssClass.");

                //Link with form font
                FrameworkUnitTestAssertion.Assert(secondMFDAsLinkWithFormFont.HasFontFamily("Times New Roman"),
                                                    $"Fail: Invalid Font-Family is applied on silverMultiFileDownloadAsLinkWithFormFont.");
                // Form-font instances expect rgba(0, 0, 0, 1), no decoration and normal style,
                // where the custom-style instances expect rgba(96, 0, 0, 1), underline and italic.
                secondMFDAsLinkWithFormFont.AssertFileControlStyle("font-size", "15px", $"Fail: Invalid Font-Size is applied on silverMultiFileDownloadAsLinkWithFormFont.");
                secondMFDAsLinkWithFormFont.AssertFileControlStyle("color", "rgba(0, 0, 0, 1)", $"Fail: Invalid Font-Color is applied on silverMultiFileDownloadAsLinkWithFormFont.");
                secondMFDAsLinkWithFormFont.AssertFileControlStyle("font-weight", "700", $"Fail: Invalid Font-Weight is applied on silverMultiFileDownloadAsLinkWithFormFont.");
                secondMFDAsLinkWithFormFont.AssertFileControlStyle("text-decoration", "none", $"Fail: Invalid Text-Decoration is applied on silverMultiFileDownloadAsLinkWithFormFont.");
                secondMFDAsLinkWithFormFont.AssertFileControlStyle("font-style", "normal", $"Fail: Invalid Font-Style is applied on silverMultiFileDownloadAsLinkWithFormFont.");

                //Button with custom style
                FrameworkUnitTestAssertion.Assert(mfdAsButtonWithCustomStyle.HasFontFamily("Comic Sans"),
                                                    $"Fail: Invalid Font-Family is applied on silverMultiFileDownloadAsButtonWithCustomStyle.");
                // Button instances repeat the link checks with identical expected values, so the
                // button rendering must pick up each style source the same way the link does.
                mfdAsButtonWithCustomStyle.AssertFileControlStyle("font-size", "15px", $"Fail: Invalid Font-Size is applied on silverMultiFileDownloadAsButtonWithCustomStyle.");
                mfdAsButtonWithCustomStyle.AssertFileControlStyle("color", "rgba(96, 0, 0, 1)", $"Fail: Invalid Font-Color is applied on silverMultiFileDownloadAsButtonWithCustomStyle.");
                mfdAsButtonWithCustomStyle.AssertFileControlStyle("font-weight", "700", $"Fail: Invalid Font-Weight is applied on silverMultiFileDownloadAsButtonWithCustomStyle.");
                mfdAsButtonWithCustomStyle.AssertFileControlStyle("text-decoration", "underline", $"Fail: Invalid Text-Decoration is applied on silverMultiFileDownloadAsButtonWithCustomStyle.");
                mfdAsButtonWithCustomStyle.AssertFileControlStyle("font-style", "italic", $"Fail: Invalid Font-Style is applied on silverMultiFileDownloadAsButtonWithCustomStyle.");

                //Button with css class
                FrameworkUnitTestAssertion.Assert(mfdAsButtonCssClass.HasFontFamily("Times New Roman"),
                                                    $"Fail: Invalid Font-Family is applied on silverMultiFileDownloadAsButtonWithCssClass.");
                mfdAsButtonCssClass.AssertFileControlStyle("font-size", "15px", $"Fail: Invalid Font-Size is applied on silverMultiFileDownloadAsButtonWithCssClass.");
                mfdAsButtonCssClass.AssertFileControlStyle("font-weight", "700", $"Fail: Invalid Font-Weight is applied on silverMultiFileDownloadAsButtonWithCssClass.");
                mfdAsButtonCssClass.AssertFileControlStyle("text-decoration", "none", $"Fail: Invalid Text-Decoration is applied on silverMultiFileDownloadAsButtonWithCssClass.");
                mfdAsButtonCssClass.AssertFileControlStyle("font-style", "normal", $"Fail: Invalid Font-Style is applied on silverMultiFileDownloadAsButtonWithCssClass.");

                //Button with form font
                FrameworkUnitTestAssertion.Assert(mfdAsButtonWithFormFont.HasFontFamily("Times New Roman"),
                                                    $"Fail: Invalid Font-Family is applied on silverMultiFileDownloadAsButtonWithFormFont.");
                // Form-font button values match the form-font link values one for one, including
                // family, size and weight.
                mfdAsButtonWithFormFont.AssertFileControlStyle("font-size", "15px", $"Fail: Invalid Font-Size is applied on silverMultiFileDownloadAsButtonWithFormFont.");
                mfdAsButtonWithFormFont.AssertFileControlStyle("color", "rgba(0, 0, 0, 1)", $"Fail: Invalid Font-Color is applied on silverMultiFileDownloadAsButtonWithFormFont.");
                mfdAsButtonWithFormFont.AssertFileControlStyle("font-weight", "700", $"Fail: Invalid Font-Weight is applied on silverMultiFileDownloadAsButtonWithFormFont.");
                mfdAsButtonWithFormFont.AssertFileControlStyle("text-decoration", "none", $"Fail: Invalid Text-Decoration is applied on silverMultiFileDownloadAsButtonWithFormFont.");
                mfdAsButtonWithFormFont.AssertFileControlStyle("font-style", "normal", $"Fail: Invalid Font-Style is applied on silverMultiFileDownloadAsButtonWithFormFont.");
            });
        }
        /// <summary>
        /// Tests to verify that the controls are translated according to the selected language.
        /// </summary>
        [Test]
        public void TranslationTest()
        {
            // Compares control texts on a page with translations against controls on the same page
            // that keep their untranslated text.
            WebTestRunner.RunTest(driver =>
            {
                // Unlike the other tests, this page is opened with two further string arguments
                // after the flow id.
                var page = new RunFlowPage(driver, "b8f5c2f3-06ce-11ea-9c52-e0d55e923878",
                    "TRANSLATION ACCOUNT", "decisions");

                // Each pair holds one control expected to show translated text and one expected to
                // keep its untranslated text, so a pass shows the translation reaches the first
                // and not the second.
                var controlDutch = page.GetComponentByID<Core.UnitTests.Web.PageModels.Controls.File_Handling.SilverMultiFileDownload>("d99e2b63-7f50-4fcf-b9b9-535417834eb3");
                var controlEnglish = page.GetComponentByID<Core.UnitTests.Web.PageModels.Controls.File_Handling.SilverMultiFileDownload>("eccc8561-9894-4cef-b780-b5677861e724");

                // DownloadButtonText is read as a property here, whereas BasicPropertyTest reads
                // the label through GetDownloadButtonText().
                FrameworkUnitTestAssertion.Assert(controlDutch.DownloadButtonText == "knopka", $"Fail: Control \'SilverMultiFileDownload\' is expected to have translated text, Expected: knopka, Actual: {controlDutch.DownloadButtonText}");
                FrameworkUnitTestAssertion.Assert(controlEnglish.DownloadButtonText == "Button", $"Fail: Control \'SilverMultiFileDownload\' is not expected to have translated text, Expected: Button, Actual: {controlEnglish.DownloadButtonText} ");

                // Zip link text is checked for both controls of the pair, the same way as the
                // button text above.
                FrameworkUnitTestAssertion.Assert(controlDutch.ZipLinkText == "Skachat' kak ZIP", $"Fail: Control \'SilverMultiFileDownload\' is expected to have translated text, Expected: 'Skachat' kak ZIP', Actual: {controlDutch.ZipLinkText}");
                FrameworkUnitTestAssertion.Assert(controlEnglish.ZipLinkText == "Download as ZIP", $"Fail: Control \'SilverMultiFileDownload\' is not expected to have translated text, Expected: 'Download as ZIP', Actual: {controlEnglish.ZipLinkText}");

                // A second pair of controls covers the message shown when there is nothing to
                // download, read through NoFileToDownloadMsg.
                var controlDutch1 = page.GetComponentByID<Core.UnitTests.Web.PageModels.Controls.File_Handling.SilverMultiFileDownload>("efce9b0e-1b16-404c-8f96-da802607287d");
                var controlEnglish1 = page.GetComponentByID<Core.UnitTests.Web.PageModels.Controls.File_Handling.SilverMultiFileDownload>("b543fd5d-f5f0-4720-b235-0e78b737cd62");

                // The strings are compared with ==, so any difference in case, spacing or
                // punctuation on the page fails the check.
                FrameworkUnitTestAssertion.Assert(controlDutch1.NoFileToDownloadMsg == "Net faylov dlya skachivaniya", $"Fail: Control \'SilverMultiFileDownload\' is expected to have translated text, Expected: 'Net faylov dlya skachivaniya', Actual: {controlDutch1.NoFileToDownloadMsg}");
                FrameworkUnitTestAssertion.Assert(controlEnglish1.NoFileToDownloadMsg == "No files to download", $"Fail: Control \'SilverMultiFileDownload\' is not expected to have translated text, Expected: 'No files to download', Actual: {controlEnglish1.NoFileToDownloadMsg}");
            });
        }
    }
}
