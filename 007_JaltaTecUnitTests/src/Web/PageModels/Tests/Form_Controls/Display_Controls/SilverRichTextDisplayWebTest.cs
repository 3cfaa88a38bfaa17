/*
 * NUnit tests that drive a browser through Selenium's RemoteWebDriver to check a rich text display
 * control, with each of the four tests opening its own page through RunFlowPage and fetching
 * components by identifier as typed page-model objects. The tests cover rendered text, per-letter
 * inline styles, images and links, enabled and visible state driven by rules, scroll bars,
 * validation messages, values bound from a dropdown and a rich textbox, and CSS document styles.
 * The tests share no fields; the only common step is the one-time configuration check. Inside a
 * test, the order matters, because later assertions expect the state left by earlier text entries.
 */
using OpenQA.Selenium.Remote;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using NUnit.Framework;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Display_Controls
{
    /// <summary>
    /// The TestFixture attribute makes NUnit run the public Test methods below, and the other
    /// attribute attaches two category strings to the fixture.
    /// </summary>
    [FrameworkUnitTestCategory(new string[] { "Form Controls", "Form Display Controls" })]
    [TestFixture]
    public class SilverRichTextDisplayWebTest
    {
        // OneTimeSetUp runs once before any test in the fixture, so the helper's configuration
        // check happens ahead of all four tests.
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        // Opens one page and checks a display whose text is "admin" with different formatting on
        // each letter, then checks images, links and the URL reached after clicking a link.
        [Test]
        public void BasicTest()
        {
            // All work runs inside the delegate, which WebTestRunner.RunTest calls with the
            // RemoteWebDriver that every page-model object below is built on.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // The identifier string picks the page to open; each test passes a different one.
                // The component lookups that follow only work against that page.
                RunFlowPage flowPage = new RunFlowPage(driver, "8fdd64d8-b01f-11e7-9c0f-902b34b80ee3");

                // The generic argument picks the page-model class that wraps each found component,
                // and so decides which assertion helpers are available on it.
                var richTextDisplay = flowPage.GetComponentByID<SilverRichTextDisplay>("1a7f559a-434e-4b83-8011-4b19e89fc6dc");
                var currentAccountRichTextDisplay = flowPage.GetComponentByID<SilverRichTextDisplay>("aaed9a4f-bced-405c-8e87-b531718330b5");
                var imageRichTextDisplay = flowPage.GetComponentByID<SilverRichTextDisplay>("7a1dd366-32c5-4f43-9ea5-c3d0ad25b7e7");
                var submitButton = flowPage.GetComponentByID<SilverButton>("09692170-d658-48f3-a0dc-3d2e33b5c110");

                // This checks the help message on the image display, not on the text display used
                // by the letter-style checks that follow.
                FrameworkUnitTestAssertion.Assert(imageRichTextDisplay.HelpMessage == WebTestConstants.HelpMessage,
                    "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage +
                    "' and actual is '" + imageRichTextDisplay.HelpMessage + "'");

                // The plain Text read carries no wait, so this comparison runs on the text as
                // first rendered.
                FrameworkUnitTestAssertion.Assert(richTextDisplay.Text== "admin",
                    "StaticRichTextDisplay text does not matched. Expected 'Static Rich Text Display' recieved "+richTextDisplay.Text);

                FrameworkUnitTestAssertion.Assert(currentAccountRichTextDisplay.Text == "ADMINISTRATOR ACCOUNT",
                    "Current account name on rich text display does not matched. Expected 'ADMINISTRATOR ACCOUNT' recieved " + currentAccountRichTextDisplay.Text);

                // Each letter of "admin" has its own formatting: "a" is bold and green, "d" italic
                // and red but not bold, "m" underlined, "i" yellow with neither underline nor
                // italic, and "n" bold, italic, underlined and maroon.
                FrameworkUnitTestAssertion.Assert(richTextDisplay.HasBold("a"),
                    "font-weight does not matched for the letter 'a'.");
                // VerifyStyle takes the CSS property name, the text to locate and the expected
                // value, in that order; it returns nothing here, so any failure has to come from
                // inside the call.
                richTextDisplay.VerifyStyle("color", "a","#008000");//Green
                FrameworkUnitTestAssertion.Assert(richTextDisplay.HasItalic("d"),
                    "font-style does not matched for the letter 'd'.");
                // The negative checks make sure formatting from one letter does not spread to its
                // neighbours, which a positive check alone would not catch.
                FrameworkUnitTestAssertion.Assert(!richTextDisplay.HasBold("d"),
                    "font-weight style has applied on letter 'd' even we didn't applied on it.");
                richTextDisplay.VerifyStyle("color", "d", "#FF0000");//Red
                FrameworkUnitTestAssertion.Assert(richTextDisplay.HasUnderline("m"),
                    "text-decoration style does not matched for the letter 'm'.");

                // Both the underline and italic checks on "i" expect false, so a display that
                // applied "m"'s underline or "d"'s italic to "i" fails here.
                FrameworkUnitTestAssertion.Assert(!richTextDisplay.HasUnderline("i"),
                    "text-decoration has applied on letter 'i' even we didn't applied on it.");
                FrameworkUnitTestAssertion.Assert(!richTextDisplay.HasItalic("i"),
                    "font-style has applied on letter 'i' even we didn't applied on it.");
                richTextDisplay.VerifyStyle("color", "i", "#FFD700");//Yellow

                // For "n", all three formatting checks must hold together, along with the colour
                // check below.
                FrameworkUnitTestAssertion.Assert(richTextDisplay.HasBold("n"),
                    "font-weight does not matched for the letter 'n'.");
                FrameworkUnitTestAssertion.Assert(richTextDisplay.HasItalic("n"),
                    "font-style does not matched for the letter 'n'.");
                FrameworkUnitTestAssertion.Assert(richTextDisplay.HasUnderline("n"),
                    "text-decoration style does not matched for the letter 'n'.");
                richTextDisplay.VerifyStyle("color", "n", "#800000");//Maroon

                //Assert for Image and link
                string imageUrl = "http://www.dalrovel.com/cyvitix/wp-content/uploads/2014/07/logo.png";
                // One display has to contain both images and both links; each URL is checked
                // separately with AssertImage or AssertLink.
                string gifUrl = "http://www.clker.com/cliparts/1/2/b/2/13328194451478668535apple-logo-th.png";
                string linkUrl = "http://www.dalrovel.com/";
                string googleUrl = "https://www.google.co.in";
                imageRichTextDisplay.AssertImage(imageUrl);
                imageRichTextDisplay.AssertImage(gifUrl);
                imageRichTextDisplay.AssertLink(linkUrl);
                imageRichTextDisplay.AssertLink(googleUrl);

                // A separate display holds the link that is clicked, so the navigation below does
                // not touch the image display checked above.
                var hyperlinkRichTextDisplay = flowPage.GetComponentByID<SilverRichTextDisplay>("73e9a32d-c006-4e95-9db3-4ba552bd48d8");
                string hyperLinkText = "https://docs.vendor.example/";
                hyperlinkRichTextDisplay.AssertLink(hyperLinkText);
                // After the click, the expected URL differs from the link text by its extra path
                // segment. IsURLMatched receives the browser's current URL and the expected one,
                // and decides how closely they must match.
                hyperlinkRichTextDisplay.ClickOnLink(hyperLinkText);
                string currentRunPageUrl = "https://docs.vendor.example/docs";
                FrameworkUnitTestAssertion.Assert(hyperlinkRichTextDisplay.IsURLMatched(flowPage.GetCurrentURL(),currentRunPageUrl),
                    "Fail: Expected Url does not matched. Expected '" + currentRunPageUrl +
                    "' and actual is '" + flowPage.GetCurrentURL() + "'");
            });
        }

        // Checks enabled, disabled, visible and hidden states set at page start and by rules, then
        // sets the textbox to two different values and expects each rule-bound display to flip
        // between them.
        [Test]
        public void VisibilityTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // Every component used in the test is looked up once here, before any input
                // changes, and the same objects are reused after each text entry.
                RunFlowPage flowPage = new RunFlowPage(driver, "8fdd64c0-b01f-11e7-9c0f-902b34b80ee3");

                var enableVisibleRTD = flowPage.GetComponentByID<SilverRichTextDisplay>("884c756e-2c60-495e-9ff7-9ee105ef98f7");
                var disabledVisibleRTB = flowPage.GetComponentByID<SilverRichTextDisplay>("b38dbece-a20a-4aec-b4ab-b3feb78e6e95");
                var enableDisabledRTD = flowPage.GetComponentByID<SilverRichTextDisplay>("4260951d-3109-4773-a132-5484d527d78a");
                var disabledVisibleWithValidation = flowPage.GetComponentByID<SilverRichTextDisplay>("24409315-e4e2-4568-b634-0b6eb7afbd01");
                var visibleHiddenRTD = flowPage.GetComponentByID<SilverRichTextDisplay>("f41e12f8-386e-47d7-b6e5-5a1a5a0fe0ec");
                var disabledEnableRTD = flowPage.GetComponentByID<SilverRichTextDisplay>("06b9c15e-ce7d-4acd-8092-b771ef72495e");

                var hiddenRTD = flowPage.GetComponentByID<SilverRichTextDisplay>("6f77211e-c5e4-473d-8363-80acdbec8233");
                var disabledRTDRunAtStartup = flowPage.GetComponentByID<SilverRichTextDisplay>("349b859f-b27e-4541-9e7e-c2af2e14060e");

                var disabledRTDByInput = flowPage.GetComponentByID<SilverRichTextDisplay>("d1c6f47d-e4bf-4195-95bf-46163be6409e");
                var hiddenRTDByInput = flowPage.GetComponentByID<SilverRichTextDisplay>("971f7fdb-e116-41bb-8c2d-2647a477ce9a");

                var submitVisibilityButton = flowPage.GetComponentByID<SilverButton>("f59ddc7a-3aee-46ca-81cf-80bee958dc93");
                var textbox = flowPage.GetComponentByID<SilverTextBox>("529b6b86-eb68-42c4-891a-c8c389203c7f");

                //*****Enable and Visible*********
                FrameworkUnitTestAssertion.Assert(enableVisibleRTD.IsEnabledWithWait(),
                    "Fail: 'Initially Enable And Visible RichTextDisplay' expected to be enable but it is disabled.");
                // The first group of checks runs before any input, so it records the page's
                // initial state.
                FrameworkUnitTestAssertion.Assert(enableVisibleRTD.IsVisible(),
                    "Fail: 'Initially Enable And Visible RichTextDisplay' expected to be visible but it is hidden.");
                //************Disable and Visible*************
                FrameworkUnitTestAssertion.Assert(disabledVisibleRTB.IsDisabled(),
                    "Fail: 'Initially Disable Visible RichTextDisplay' expected to be disable but it is enabled.");
                // This display is expected to be both disabled and visible, and to show a scroll
                // bar while disabled.
                FrameworkUnitTestAssertion.Assert(disabledVisibleRTB.IsVisible(),
                    "Fail: 'Initially Disable Visible RichTextDisplay' expected to be visible but it is hidden.");
                FrameworkUnitTestAssertion.Assert(disabledVisibleRTB.HasScrollBar(),
                    "Fail: No scroll bar appear on rich text display labelled as 'Initially Disable Visible RichTextDisplay'.");
                //****Disable Hide Based On Rule Run At Start Up*****
                FrameworkUnitTestAssertion.Assert(disabledRTDRunAtStartup.IsDisabledWithWait(),
                    "Fail: 'Disable RichTextDisplay By Rule Run At Startup' expected to be disable but it is enabled.");
                // At start, the two displays tied to the startup rules are expected to be disabled
                // and hidden; after the text entry below they are expected to be enabled and
                // visible.
                FrameworkUnitTestAssertion.Assert(hiddenRTD.IsHiddenWithWait(),
                    "Fail: 'Hide RichTextDisplay By Rule Run At Startup' expected to be hide but it is visible.");

                // Setting the text to "admin" is the first rule trigger. Every check down to the
                // next text entry expects the state this value produces.
                textbox.Text = "admin";
                //*************Disable By Rule****************
                FrameworkUnitTestAssertion.Assert(disabledVisibleWithValidation.IsDisabledWithWait(),
                    "Fail: 'Make RichTextDisplay Enable Disable By Rule (Disable if rule evaluates TRUE)' expected to be disable but it is enabled.");
                //*******Hide By Rule*********
                FrameworkUnitTestAssertion.Assert(disabledEnableRTD.IsHiddenWithWait(),
                    "Fail: 'Make RichTextDisplay Visible Hide By Rule  (Hide if rule evaluates TRUE)' expected to be hide but it is visible.");
                //******Enable By Rule (Disable by rule if not TRUE)******
                FrameworkUnitTestAssertion.Assert(enableDisabledRTD.IsEnabledWithWait(),
                    "Fail: 'Make RichTextDisplay Enable Disable By Rule (Disable if rule evaluates FALSE)' expected to be enable but it is disbaled.");
                // Displays whose rule fires on FALSE are expected enabled and visible with
                // "admin", the opposite of the displays whose rule fires on TRUE just above.
                FrameworkUnitTestAssertion.Assert(visibleHiddenRTD.IsVisibleWithWait(),
                    "Fail: 'Make RichTextDisplay Visible Hide By Rule  (Hide if rule evaluates FALSE)' expected to be visible but it is hidden.");
                //****Enable Visible Based On Rule Run At Start Up*****
                FrameworkUnitTestAssertion.Assert(disabledRTDRunAtStartup.IsEnabledWithWait(),
                    "Fail: 'Hide RichTextDisplay By Rule Run At Startup' expected to be enable but it is disabled.");
                // These are the same two displays that were checked as disabled and hidden before
                // the text was set, now expected in the opposite state.
                FrameworkUnitTestAssertion.Assert(hiddenRTD.IsVisibleWithWait(),
                    "Fail: 'Disable RichTextDisplay By Rule Run At Startup' expected to be visible but it is hidden.");
                //******Disable Hide Based On Form Data Rule******
                FrameworkUnitTestAssertion.Assert(disabledRTDByInput.IsDisabledWithWait(),
                    "Fail: 'Disable RichTextDisplay By Rule With Input Type as Form Input Data' expected to be disable but it is enabled.");
                // The form-data rule displays are expected disabled and hidden with "admin".
                FrameworkUnitTestAssertion.Assert(hiddenRTDByInput.IsHiddenWithWait(),
                    "Fail: 'Hide RichTextDisplay By Rule With Input Type as Form Input Data' expected to be hide but it is visible.");

                // The second value reverses each TRUE and FALSE rule display checked after
                // "admin": the one enabled before is now expected disabled, the visible one
                // hidden, and the reverse.
                textbox.Text = "Decisions";
                //*************Disable By Rule****************
                FrameworkUnitTestAssertion.Assert(enableDisabledRTD.IsDisabledWithWait(),
               "Fail: 'Make RichTextDisplay Enable Disable By Rule (Disable if rule evaluates FALSE)' expected to be disable but it is enabled.");
                //*******Hide By Rule*********
                FrameworkUnitTestAssertion.Assert(visibleHiddenRTD.IsHiddenWithWait(),
                    "Fail: 'Make RichTextDisplay Visible Hide By Rule  (Hide if rule evaluates FALSE)' expected to be hide but it is visible.");
                //******Enable By Rule (Disable by rule if not TRUE)******
                FrameworkUnitTestAssertion.Assert(disabledVisibleWithValidation.IsEnabledWithWait(),
                    "Fail: 'Make RichTextDisplay Enable Disable By Rule (Disable if rule evaluates TRUE)' expected to be enable but it is disbaled.");
                // After the second value, the TRUE-rule displays are expected enabled and visible
                // again.
                FrameworkUnitTestAssertion.Assert(disabledEnableRTD.IsVisibleWithWait(),
                    "Fail: 'Make RichTextDisplay Visible Hide By Rule  (Hide if rule evaluates TRUE)' expected to be visible but it is hidden.");

                // The form-data rule display stays disabled under both values. This overload
                // passes an explicit two-second TimeSpan where the earlier calls pass none.
                FrameworkUnitTestAssertion.Assert(disabledRTDByInput.IsDisabledWithWait(TimeSpan.FromSeconds(2)),
                    "Fail: 'Disable RichTextDisplay By Rule With Input Type as Form Input Data' expected to be disable but it is enabled.");
            });
        }

        // Checks scroll bars, shows and clears a validation message driven by the textbox, and
        // checks display text bound from a dropdown and from a rich textbox.
        [Test]
        public void ValidationAndPropertyTestFlow()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                RunFlowPage flowPage = new RunFlowPage(driver, "8fdd64c3-b01f-11e7-9c0f-902b34b80ee3");

                var scrollbar_Display = flowPage.GetComponentByID<SilverRichTextDisplay>("6bf60f81-4005-4736-ace4-b4948d2306df");
                var noscrollbar_Display = flowPage.GetComponentByID<SilverRichTextDisplay>("7c41c53b-e8b3-4984-b305-a2e3c67613d7");
                var displayFromDropDown = flowPage.GetComponentByID<SilverRichTextDisplay>("21336314-6e81-4d1d-a726-730aa947860f");
                var validated_Display = flowPage.GetComponentByID<SilverRichTextDisplay>("0f6f1935-39ad-47d2-9e74-7a6ee91e13d3");
                var textbox = flowPage.GetComponentByID<SilverTextBox>("ef19d0f4-26e7-41e3-8170-807dad513da8");
                var dropdown = flowPage.GetComponentByID<SilverCombo>("c5e1371e-e8a4-4088-8133-c29f85f50151");
                var rtb = flowPage.GetComponentByID<SilverRichTextbox>("2a8ddd22-bacc-412c-8cb6-855a925e02a8");
                var displayFromRTB = flowPage.GetComponentByID<SilverRichTextDisplay>("247a7f73-72f1-4476-8006-d20738ff1808");
                var submitPropertyButton = flowPage.GetComponentByID<SilverButton>("316cf9cc-d5fa-4f3c-af47-4295dfcfac7f");

                // One display must show a scroll bar and the other must not, so a control that
                // always or never shows one fails one of the two checks.
                FrameworkUnitTestAssertion.Assert(scrollbar_Display.HasScrollBar(),
                    "Fail: No scroll bar appear on rich text display labelled as 'RichTextDisplay With ScrollBar'.");
                FrameworkUnitTestAssertion.Assert(!noscrollbar_Display.HasScrollBar(),
                    "Fail: Scroll bar appear on rich text display labelled as 'RichTextDisplay With No ScrollBar'.");

                // Any value other than "admin" is expected to raise the message "Value should be
                // admin" on both the display and the textbox, so one entry exercises both
                // controls.
                textbox.Text = "decisions";
                FrameworkUnitTestAssertion.Assert(validated_Display.HasValidationWithMessage("Value should be admin"),
                    "Fail: Validation does not visible on richTextDisplay labelled as 'Vaidation Border On RichTextDisplay'.");
                FrameworkUnitTestAssertion.Assert(textbox.HasValidationWithMessage("Value should be admin"),
                    "Fail: Validation does not visible on textbox control.");

                // Setting the text back to "admin" must clear the validation on both controls;
                // WaitUntilAllValidationsGone returns a bool that the assertion checks.
                textbox.Text = "admin";
                FrameworkUnitTestAssertion.Assert(validated_Display.WaitUntilAllValidationsGone(),
                    "Fail: Validation still visible on richTextDisplay labelled as 'Vaidation Border On RichTextDisplay'.");
                FrameworkUnitTestAssertion.Assert(textbox.WaitUntilAllValidationsGone(),
                    "Fail: Validation visible on textbox control.");


                // The initial bound value is read directly with Text, while the value after the
                // selection change is checked with AssertUntilTextMatch, which takes the expected
                // text and the failure message.
                FrameworkUnitTestAssertion.Assert(displayFromDropDown.Text == "Decisions",
                    "Fail: 'richTextDisplayWithValueFromDropdownList' richTextDisplay text does not matched. Expected 'Decisions' recieved " + displayFromDropDown.Text);
                // Selecting the item is expected to change the bound display's text to the same
                // string.
                dropdown.SelectItem("Dalrovel");
                displayFromDropDown.AssertUntilTextMatch("Dalrovel", "Fail: 'richTextDisplayWithValueFromDropdownList' richTextDisplay text does not matched");


                //********Binding from RTB ******
                rtb.Text = "India";
                // After "India" is typed into the rich textbox, the bound display is expected to
                // show the markup as literal text on the first line and the link text on a second
                // line, with CRLF between them.
                string failureMsg = "Value of rich textbox labelled as 'Updated RichTextBox With Non-Plain Text' does not matched.";
                string expectedRTDText = "<html><body>India</body></html>\r\nGoogle Site";
                displayFromRTB.AssertUntilTextMatch(expectedRTDText, failureMsg);
                displayFromRTB.AssertLink("https://www.google.co.in");
                // The four style checks expect "India" to be italic, bold, underlined and red in
                // the display, although the rich textbox text set above is plain.
                displayFromRTB.VerifyStyle("font-style", "India", "italic"); //Italic
                displayFromRTB.VerifyStyle("font-weight", "India", "bold"); //Bold
                displayFromRTB.VerifyStyle("text-decoration", "India", "underline"); //Underline
                displayFromRTB.VerifyStyle("color", "India", "#FF0000"); //Red color
            });
        }

        // Checks content mapped from earlier input, inline tag styles on one display, computed CSS
        // values from a style document on another, and a static string full of special characters.
        [Test]
        public void DisplayAttributeTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                RunFlowPage flowPage = new RunFlowPage(driver, "8fdd64d2-b01f-11e7-9c0f-902b34b80ee3");

                // The two displays named with "Button" are also fetched as SilverRichTextDisplay,
                // so text assertions work on them.
                var tagRTDisplay = flowPage.GetComponentByID<SilverRichTextDisplay>("b74a296f-e0e6-4497-b2b4-799473fa3283");
                var cssDRTDisplay = flowPage.GetComponentByID<SilverRichTextDisplay>("ade9e81a-14f7-432a-b4be-c272a944d8be");
                var submitAttributeSubmit = flowPage.GetComponentByID<SilverButton>("1251a8ff-a7b7-4d24-addc-c083348df9ea");
                var submitSandBoxHTMLButton = flowPage.GetComponentByID<SilverRichTextDisplay>("4f9efac9-97d4-4d51-953c-562f4db52480");
                var submitSpecialCharButton = flowPage.GetComponentByID<SilverRichTextDisplay>("888ae5b9-0ff6-4ae8-9502-f1bbd68a75e6");
                string failureMsg = "Fail: RichTextbox value does not mapped correctly on next form.";

                // Both displays must show the same four-line list text, heading then three items
                // separated by CRLF, and each call passes a three-second TimeSpan.
                submitSandBoxHTMLButton.AssertUntilTextMatch("An Unordered HTML List\r\nCoffee\r\nTea\r\nMilk", failureMsg,TimeSpan.FromSeconds(3));
                submitSpecialCharButton.AssertUntilTextMatch("An Unordered HTML List\r\nCoffee\r\nTea\r\nMilk", failureMsg, TimeSpan.FromSeconds(3));

                // The word "Decisions" is expected to carry the verdana font, teal colour, bold,
                // italic and underline together.
                tagRTDisplay.VerifyStyle("font-family", "Decisions", "verdana");
                tagRTDisplay.VerifyStyle("color", "Decisions", "#008080"); //Teal
                FrameworkUnitTestAssertion.Assert(tagRTDisplay.HasBold("Decisions"),
                    "font-weight does not matched for the letter 'Decisions'.");
                FrameworkUnitTestAssertion.Assert(tagRTDisplay.HasItalic("Decisions"),
                    "font-style does not matched for the letter 'Decisions'.");
                FrameworkUnitTestAssertion.Assert(tagRTDisplay.HasUnderline("Decisions"),
                    "text-decoration style does not matched for the letter 'Decisions'.");

                // AssertCssDocumentStyle takes the expected value first and the property name
                // second, the reverse of VerifyStyle's order.
                cssDRTDisplay.AssertCssDocumentStyle("verdana", "font-family");
                // The weight is written as 700, the number CSS uses for bold, and the colours
                // below as rgba strings. For example, rgba(255, 0, 0, 1) is fully opaque red,
                // which is expected for the text and the top border.
                cssDRTDisplay.AssertCssDocumentStyle("700", "font-weight");
                cssDRTDisplay.AssertCssDocumentStyle("15px", "font-size");
                cssDRTDisplay.AssertCssDocumentStyle("rgba(255, 0, 0, 1)", "color");
                // Each border side has its own expected colour: red on top, blue at the bottom,
                // yellow on the left and green on the right, with a width of 5px.
                cssDRTDisplay.AssertCssDocumentStyle("rgba(255, 0, 0, 1)", "border-top-color");
                cssDRTDisplay.AssertCssDocumentStyle("rgba(0, 0, 255, 1)", "border-bottom-color");
                cssDRTDisplay.AssertCssDocumentStyle("rgba(255, 255, 0, 1)", "border-left-color");
                cssDRTDisplay.AssertCssDocumentStyle("rgba(0, 128, 0, 1)", "border-right-color");
                cssDRTDisplay.AssertCssDocumentStyle("5px", "border-width");
                // In the C# literal, \" stands for a double quote and \\ for one backslash, so the
                // display must show those characters as plain text, together with the angle
                // brackets, braces and other symbols, without treating any of them as markup.
                cssDRTDisplay.AssertUntilTextMatch("Dalrovel \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.", "Fail: Given static text with special character is not displayed on rich text display control.");
            });
        }
    }
}
