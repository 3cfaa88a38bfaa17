/*
 * Checks, in a browser session, that rich text parts on one test page show the title, text, help
 * message, CSS, enabled and visible state, title bar settings and part type they were configured
 * with. Init runs once before the test and calls the helper's configuration check. BasicTest
 * passes a lambda to WebTestRunner.RunTest, builds a HomePage from the fixture's folder ID
 * constant and a page name, and waits for the portal spinner. It then fetches twelve parts by
 * component ID before asserting on them.
 */
using TorveNor.Utilities.FrameworkUnitTests;

using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Data;
using JaltaTec.UnitTests.Web.PageModels.PageControls;

using NUnit.Framework;
using System;
namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Data
{   
    [FrameworkUnitTestCategory("Page Controls")]
    [TestFixture]
    public class RichTextPartTest
    {
        /// <summary>
        /// Passed to HomePage to pick the test page; all the component IDs below must be found on
        /// that page.
        /// </summary>
        private const string RICHTEXTPART_FOLDER_ID = "3c835d2c-a6ae-11e8-9c3a-902b34b3f4ae";

        /// <summary>
        /// Runs once before any test in the fixture, so the configuration check happens before
        /// BasicTest builds a page.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicTest()
        {
            // The test body runs inside this lambda, using the driver that RunTest hands in.
            WebTestRunner.RunTest((driver) =>
            {
                // The page name here, together with the folder ID, decides which page every lookup
                // below searches.
                HomePage home = new HomePage(driver, RICHTEXTPART_FOLDER_ID, "BasicTestPage");
                
                // Waits up to five seconds, half the wait used in the image part test; the part
                // lookups run only after this returns.
                home.WaitForPortalSpinner(timeOut: System.TimeSpan.FromSeconds(5));

                // Obtaining all the parts on Display
                RichTextPart richTextPart = home.GetComponentByID<RichTextPart>("17a2e663-ecff-4297-ad5c-51a64ad13a83");
                RichTextPart richTextPartAsContainer = home.GetComponentByID<RichTextPart>("27641f15-5683-459d-be38-556e4733f6aa");
                RichTextPart richTextPartInitiallyHidden = home.GetComponentByID<RichTextPart>("5fabd2b9-0f9e-41a6-b93a-2f40ba0bc25b");
                RichTextPart richTextPartInitiallyDisable = home.GetComponentByID<RichTextPart>("e3137dd4-5ffd-4ee1-8e02-ec1fc8dc49c8");
                RichTextPart richTextPartWithHideTitleBarAsFalse = home.GetComponentByID<RichTextPart>("4cdd4406-3ff7-481f-9079-dc2e64e10920");
                RichTextPart richTextPartWithHideTitleBarAsTrue = home.GetComponentByID<RichTextPart>("23689311-0795-46c8-9d11-b975d497e44b");
                RichTextPart richTextPartWithChromolessType = home.GetComponentByID<RichTextPart>("47724b7b-6d9e-403e-a894-bcdda437ddb8");
                RichTextPart richTextPartAsBaseContent = home.GetComponentByID<RichTextPart>("3e5b02c5-3efc-4f74-8262-a3eca80b4e00");
                RichTextPart richTextPartWithCSS = home.GetComponentByID<RichTextPart>("08e04232-69cb-4ebc-a4b1-86ea2561e9ad");
                RichTextPart richTextPartWithFlairHelpMessage = home.GetComponentByID<RichTextPart>("172d8cb0-8690-4c55-9d15-362a5536680c");
                RichTextPart richTextPartWithSpecialCharacter = home.GetComponentByID<RichTextPart>("e935738e-7809-4a7e-8e27-e3f0aec10486");
                RichTextPart richTextDisplay = home.GetComponentByID<RichTextPart>("e7652125-74aa-4a45-87ab-fa37b686eee0");


                //Assert for Title, Text and HelpMessage
                FrameworkUnitTestAssertion.Assert(actualExpression: richTextDisplay.Header.Title == "Rich Text Display With Help Message", "Fail: Title given to Rich Text Display does not match.");
                // The expected text joins its two lines with Environment.NewLine, which is "\r\n"
                // on Windows and "\n" elsewhere, so the displayed text must use the same line
                // break on the machine running the test.
                FrameworkUnitTestAssertion.Assert(actualExpression: richTextDisplay.Text == "Rich Text Display" + System.Environment.NewLine + "Show Help Message on Hover", $"Fail: Text given to control for display does not match. Expected: " +
                $"'Rich Text Display/r/n/Show Help Message on Hover' Getting: '{ richTextDisplay.Text }'.");
                // The expected help message comes from the shared WebTestConstants.HelpMessage, so
                // changing that constant changes this check and the image part check together.
                FrameworkUnitTestAssertion.Assert(actualExpression: richTextDisplay.HelpMessage == WebTestConstants.HelpMessage,
                                                                                    $"Fail: Help message on the Rich Text Part does not matched. Expected '{ WebTestConstants.HelpMessage }' and actual is '{ richTextDisplay.HelpMessage }'");

                //Asserting for applied CSS on the Rich Text Part
                richTextPart.AssertCssStyle("border-left-color", "rgba(255, 0, 0, 1)", "Custom CSS - Border Left Color applied on Rich Text Part does not match");
                // Border sides are checked one at a time for color and width; only the left and
                // top sides are covered.
                richTextPart.AssertCssStyle("border-left-width", "2px", "Custom CSS - Border Left Width applied on Rich Text Part does not match");
                richTextPart.AssertCssStyle("border-top-color", "rgba(255, 0, 0, 1)", "Custom CSS - Border Top Color applied on Rich Text Part does not match");
                richTextPart.AssertCssStyle("border-top-width", "2px", "Custom CSS - Border Top Width applied on Rich Text Part does not match");
                // Font size is compared as the exact pixel string 14px.
                richTextPart.AssertCssStyle("font-size", "14px", "Custom CSS - Font Size applied on Rich Text Part does not match");
                // Colors are compared as rgba strings with alpha 1, so the expected text must
                // match that format exactly.
                richTextPart.AssertCssStyle("background-color", "rgba(250, 235, 215, 1)", "Custom CSS - Background Color applied on Rich Text Part does not match");
                richTextPart.AssertCssStyle("color", "rgba(0, 0, 255, 1)", "Custom CSS - Text Color applied on Rich Text Part does not match");

                //Assert for other general properties
                FrameworkUnitTestAssertion.Assert(actualExpression: richTextPartAsContainer.IsEnable == false, message: "RichTextPart is enable, even after setting 'Initially Enable' property as false");
                // Enabled state is checked both ways across two parts, so a value stuck at true or
                // at false fails one of them.
                FrameworkUnitTestAssertion.Assert(actualExpression: richTextPart.IsEnable == true, message: "Rich Text Part with CSS is not enable, even after setting 'Initially Enable' property as true");
                // Visibility is checked as the same kind of pair, false here and true on the next
                // line.
                FrameworkUnitTestAssertion.Assert(actualExpression: richTextPartInitiallyHidden.IsVisible == false, message: "RichTextPart is visible, even after setting 'Initially Visible' property as false");
                FrameworkUnitTestAssertion.Assert(actualExpression: richTextPart.IsVisible == true, message: "Fail: Rich Text Part with CSS is not visible, even after setting 'Initially Visible' property as true");

                //Assert TitleBar Style
                FrameworkUnitTestAssertion.Assert(actualExpression: richTextPartInitiallyDisable.Header.IsTitleBarSmall == true, message: "Fail: RichTextDisplay does not obey 'Use Small TitleBar' property as true");
                // The small title bar is checked through both the IsTitleBarSmall flag and
                // AssertTitleBarStyle, which must agree.
                richTextPartInitiallyDisable.Header.AssertTitleBarStyle(JaltaTec.UnitTests.Web.PageModels.PageControls.TitleBarStyle.Small);

                // The counterpart part must report a false flag and a Large style.
                FrameworkUnitTestAssertion.Assert(actualExpression: richTextPartWithHideTitleBarAsFalse.Header.IsTitleBarSmall == false, message: "Fail: RichTextDisplay does not obey 'Use Small TitleBar' property as false");
                richTextPartWithHideTitleBarAsFalse.Header.AssertTitleBarStyle(JaltaTec.UnitTests.Web.PageModels.PageControls.TitleBarStyle.Large);

                //Assert TitleBar Hide
                FrameworkUnitTestAssertion.Assert(actualExpression: richTextPartWithChromolessType.Header.IsTitleBarHidden == false, message: "Fail: TitleBar on richTextPartWithHideTitleBarAsFalse is not visible, even after passing No to its 'Hide TitleBar' property.");
                // The hidden-title-bar part must report true, as the opposite of the preceding
                // check.
                FrameworkUnitTestAssertion.Assert(actualExpression: richTextPartWithHideTitleBarAsTrue.Header.IsTitleBarHidden == true, message: "Fail: TitleBar on richTextPartWithHideTitleBarAsTrue is visible, even after passing Yes to its 'Hide TitleBar' property.");

                //Assert Part Type
                FrameworkUnitTestAssertion.Assert(actualExpression: richTextPartAsBaseContent.IsPartTypeMatching("BaseContent"), "Fail: Part type is not matched with Expected Part type for RichTextPart");
                // Each of the four part types is checked on a different part: BaseContent,
                // Container, Child and Chromeless.
                FrameworkUnitTestAssertion.Assert(actualExpression: richTextPartWithFlairHelpMessage.IsPartTypeMatching("Container"), "Fail: Part type is not matched with Expected Part type for RichTextPart");
                FrameworkUnitTestAssertion.Assert(actualExpression: richTextPartWithCSS.IsPartTypeMatching("Child"), "Fail: Part type is not matched with Expected Part type for RichTextPart");
                FrameworkUnitTestAssertion.Assert(actualExpression: richTextPartWithSpecialCharacter.IsPartTypeMatching("Chromeless"), "Fail: Part type is not matched with Expected Part type for RichTextPart");

                //Asserting for the content of Rich Text Part with Special Character.
                string expectedContent = "Rich Text Display With CSS \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";
                // In the literal above, each \" stands for one double-quote character and each \\
                // for one backslash, so the page text must contain those single characters; the ==
                // comparison is exact, with no trimming or case folding.
                FrameworkUnitTestAssertion.Assert(actualExpression: richTextPart.Text == expectedContent, message: $"Fail: Given text with special character is not displayed on rich Text Part. expected {expectedContent} getting {richTextPart.Text}");
            });
        }
    }
}
