/*
 * Checks, through a browser session, that image parts on one test page render with the settings
 * they were given: part type, help message, visibility, enabled state, title bar size and hiding,
 * CSS styling and image source. Init runs once before the test and calls the helper's
 * configuration check. BasicPropertyTest hands a lambda to WebTestRunner.RunTest, which supplies
 * the driver. Inside it a HomePage is built from an ID and a page name, the portal spinner is
 * awaited, and each part is fetched by its component ID before any assertion reads it.
 */
using TorveNor.Utilities.FrameworkUnitTests;

using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Data;
using JaltaTec.UnitTests.Web.PageModels.PageControls;

using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Data
{
    /// <summary>
    /// Tests for Image Part
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls")]
    [TestFixture]
    public class ImagePartTest
    {
        /// <summary>
        /// Runs once before any test in the fixture, so the configuration check happens before
        /// BasicPropertyTest builds a page.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicPropertyTest()
        {
            // The whole test body runs inside this lambda, and the driver it receives is the only
            // handle used to build the page model.
            WebTestRunner.RunTest((driver) =>
            {
                // Every GetComponentByID call below looks up parts on the page named here, so each
                // part ID must belong to this page.
                HomePage home = new HomePage(driver, "d9b8db71-fb09-11e9-97d3-902b34399dbf", "BasicTestPage");

                // Waits up to ten seconds for the spinner; the part lookups come after this call,
                // so they run only once it returns.
                home.WaitForPortalSpinner(timeOut: System.TimeSpan.FromSeconds(10));

                // Obtaining all the parts on Display
                ImagePart imagePart = home.GetComponentByID<ImagePart>("5a0049f6-3813-4af4-b4ca-3ca908781d1f");
                ImagePart imagePartAsContainer = home.GetComponentByID<ImagePart>("6d47eabd-2185-430f-b392-a2398766a8c4");
                ImagePart imagePartInitiallyDisable = home.GetComponentByID<ImagePart>("8c67d4c1-df9b-45dc-b04a-7ac162e9a8eb");
                ImagePart imagePartInitiallyHidden = home.GetComponentByID<ImagePart>("c3241e69-7cad-4cca-8839-e58c96deecfd");
                ImagePart imagePartWithChromolessType = home.GetComponentByID<ImagePart>("8bfd6c1a-8a31-416f-8000-ceff4a1c0a3e");
                ImagePart imagePartWithHiddenTitleBar = home.GetComponentByID<ImagePart>("815aca24-792d-42ab-bc25-95716cb9385f");
                ImagePart imagePartWithCSS = home.GetComponentByID<ImagePart>("cf61d3a8-1fd9-47f5-9ddc-49fe7904208a");

                //Assert Part Type
                FrameworkUnitTestAssertion.Assert(actualExpression: imagePart.IsPartTypeMatching("BaseContent"), "Fail: Part type is not matched with Expected Part type for imagePartAsBaseContent");
                // Four of the seven parts get a part-type check; the hidden, hidden-title-bar and
                // CSS parts are not checked for type.
                FrameworkUnitTestAssertion.Assert(actualExpression: imagePartAsContainer.IsPartTypeMatching("Container"), "Fail: Part type is not matched with Expected Part type for imagePartAsContainer");
                FrameworkUnitTestAssertion.Assert(actualExpression: imagePartInitiallyDisable.IsPartTypeMatching("Child"), "Fail: Part type is not matched with Expected Part type for imagePartInitiallyDisable");
                FrameworkUnitTestAssertion.Assert(actualExpression: imagePartWithChromolessType.IsPartTypeMatching("Chromeless"), "Fail: Part type is not matched with Expected Part type for imagePartWithChromolessType");

                //Assert Help Message
                FrameworkUnitTestAssertion.Assert(actualExpression: imagePartInitiallyDisable.HelpMessage == WebTestConstants.HelpMessage,
                                                                                                                            $"Fail: Help message does not matched on imagePartAsBaseContent. Expected '{ WebTestConstants.HelpMessage }' and actual is '{ imagePartInitiallyDisable.HelpMessage }'");

                //Assert for other general properties
                FrameworkUnitTestAssertion.Assert(actualExpression: imagePart.IsVisible == true, message: "Fail: imagePartAsBaseContent is not visible, even after making its 'Initially Visible' property as true.");
                // Visibility is checked both ways, true for imagePart and false here, so a
                // property stuck at one value fails one of the pair.
                FrameworkUnitTestAssertion.Assert(actualExpression: imagePartInitiallyHidden.IsVisible == false, message: "Fail: imagePartInitiallyHidden is visible, even after making its 'Initially Visible' property as false.");
                // Enabled state is likewise checked as a true and false pair across two different
                // parts.
                FrameworkUnitTestAssertion.Assert(actualExpression: imagePartAsContainer.IsEnable == true, message: "Fail: imagePartAsContainer is not enable, even after making its 'Initially Enable' property as true.");
                FrameworkUnitTestAssertion.Assert(actualExpression: imagePartInitiallyDisable.IsEnable == false, message: "Fail: imagePartInitiallyDisable is enable, even after making its 'Initially Enable' property as false.");


                //Assert TitleBar Style
                FrameworkUnitTestAssertion.Assert(actualExpression: imagePart.Header.IsTitleBarSmall == true, message: "Fail: imagePartAsBaseContent does not obey 'Use Small TitleBar' property as true");
                // The small title bar is checked twice, once through the IsTitleBarSmall flag and
                // once through AssertTitleBarStyle, so both readings must agree.
                imagePart.Header.AssertTitleBarStyle(JaltaTec.UnitTests.Web.PageModels.PageControls.TitleBarStyle.Small);

                // The container part is the counterpart: its flag must be false and its style must
                // be Large.
                FrameworkUnitTestAssertion.Assert(actualExpression: imagePartAsContainer.Header.IsTitleBarSmall == false, message: "Fail: imagePartAsContainer does not obey 'Use Small TitleBar' property as false");
                imagePartAsContainer.Header.AssertTitleBarStyle(JaltaTec.UnitTests.Web.PageModels.PageControls.TitleBarStyle.Large);

                //Assert TitleBar Hide
                FrameworkUnitTestAssertion.Assert(actualExpression: imagePartInitiallyDisable.Header.IsTitleBarHidden == false, message: "Fail: TitleBar on imagePartInitiallyDisable is not visible, even after passing No to its 'Hide TitleBar' property.");
                // Hiding is checked as a pair, a part whose title bar must show and one whose
                // title bar must be hidden.
                FrameworkUnitTestAssertion.Assert(actualExpression: imagePartWithHiddenTitleBar.Header.IsTitleBarHidden == true, message: "Fail: TitleBar on imagePartWithHiddenTitleBar is visible, even after passing Yes to its 'Hide TitleBar' property.");

                //Assert for CSS property
                imagePartWithCSS.AssertCssStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Given background-color via CSS class is not applied on imagePart.");
                // AssertCssStyle takes the CSS property name, the expected value and a failure
                // message.
                imagePartWithCSS.AssertCssStyle("border-style", "solid", "Fail: Given border-style via CSS class is not applied on imagePart");
                // The expected value is an exact string, so colors must be written in the same
                // rgba form the page reports.
                imagePartWithCSS.AssertCssStyle("border-color", "rgba(0, 128, 0, 255)", "Fail: Given border-color via CSS class is not applied on imagePart");
                // Border width is compared as the pixel string 4px, not as a number.
                imagePartWithCSS.AssertCssStyle("border-width", "4px", "Fail: Given border-width via CSS class is not applied on imagePart");

                //Assert for image returned by different source provided
                FrameworkUnitTestAssertion.Assert(actualExpression: imagePart.HasImage("Action/LoadImageControlImage/?id=5a0049f638134af4b4ca3ca908781d1fcardirections_100_100png", true),
                    "Fail: Image given from library is not displayed on image part control");
                // The id in these relative paths starts with the part's component ID without
                // hyphens, so 6d47eabd-2185-430f-... becomes 6d47eabd2185430f...; changing a part
                // ID also changes its expected image path.
                FrameworkUnitTestAssertion.Assert(actualExpression: imagePartAsContainer.HasImage("Action/LoadImageControlImage/?id=6d47eabd2185430fb392a2398766a8c4d0c6b5772549cdb7a3f088593da31a_decisionslogo1200png", true),
                    "Fail: Image given from file is not displayed on image part control");
                // Both relative paths pass true as the second argument of HasImage, while this
                // absolute address passes false.
                FrameworkUnitTestAssertion.Assert(actualExpression: imagePartInitiallyDisable.HasImage("http://www.imagehost.example/wp-content/uploads/2014/07/logo.png", false),
                    "Fail: Image given from URL is not displayed on image part control");
            });
        }
    }
}
