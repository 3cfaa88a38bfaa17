/*
 * Drives a real browser through Selenium to check an image button that opens a URL on a running
 * flow form: its rendering and help text, key triggers, visibility and enable rules, validation
 * tooltips, where the URL comes from, image sources and focus styling. Each test puts its steps in
 * a lambda given to WebTestRunner.RunTest, builds a RunFlowPage from a folder id, and finds
 * controls by fixed component ids that must match the form design in that folder. A click that
 * opens a URL is followed by switching to the next window, checking its URL, closing it and
 * switching back, so later steps act on the form window again. Steps that move the flow on click a
 * button and wait for the form submit before looking up controls on the next form.
 */
using JaltaTec.UnitTests.Web.PageModels;
using NUnit.Framework;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Report;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Action_Controls
{
    /// <summary>
    /// The category attribute files the fixture under the form action controls group; each test
    /// below creates its own RunFlowPage and its own control lookups, so none of them reads objects
    /// made by another test.
    /// </summary>
    [TestFixture]
    [FrameworkUnitTestCategory("Form Controls", "Form Action Controls")]
    public class SilverImageButtonOpenURLTest
    {
        /// <summary>
        /// Runs once, before any test in the fixture, so the Selenium configuration check gates
        /// every browser test here.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicTest()
        {
            // RunTest supplies the driver to the lambda; every test in this fixture passes the
            // same trailing null and false arguments.
            WebTestRunner.RunTest(driver =>
            {
                var folderId = "d6a0611d-b3ce-11e7-9bfc-902b34cef3f9";
                // Starting the flow from this folder id decides which form is shown, and so which
                // component ids below can be found.
                var runFlow = new RunFlowPage(driver, folderId);
                // The first button is expected to open an absolute external URL, the second a
                // relative page on the same server.
                var decisionsOpenURLImageButton = runFlow.GetComponentByID<SilverImageButtonOpenURL>("7dc96eb8-1910-4268-ad02-52d0a2681552");
                var googleOpenURLImageButton = runFlow.GetComponentByID<SilverImageButtonOpenURL>("536dd959-b93c-4bef-a949-248447467fa6");

                // The form renders after the flow starts, so the test waits for the button to be
                // displayed before any assertion reads it.
                decisionsOpenURLImageButton.WaitUntil(() => decisionsOpenURLImageButton.IsDisplayed());
                FrameworkUnitTestAssertion.Assert(decisionsOpenURLImageButton.IsSemantic(), "Fail: Silver Image Open URL button is not semantic control.");
                // The help message is compared with a shared constant, so a changed tooltip text
                // on the form must also change WebTestConstants.
                FrameworkUnitTestAssertion.Assert(decisionsOpenURLImageButton.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + decisionsOpenURLImageButton.HelpMessage + "'");

                // The click opens a new browser window; SwitchToNextWindow moves the driver there
                // and returns a page model for that window.
                decisionsOpenURLImageButton.Click();
                var decisionsWebPage = decisionsOpenURLImageButton.SwitchToNextWindow();
                var decisionsWebURL = "https://vendor.example/";
                FrameworkUnitTestAssertion.Assert(decisionsWebPage.GetCurrentURL().Contains(decisionsWebURL), "AbsoluteURLImageButton : Expected URL - '" + decisionsWebURL + "', Received URL - '" + decisionsWebPage.GetCurrentURL() + "'");
                // The extra window is closed before switching back, so the next SwitchToNextWindow
                // finds only the window opened by the next click.
                decisionsWebPage.Close();

                // Without switching back, the driver would still point at the closed window and
                // the next click would fail.
                decisionsOpenURLImageButton.SwitchBack();
                googleOpenURLImageButton.Click();

                decisionsWebPage = googleOpenURLImageButton.SwitchToNextWindow();
   
                    // The expected relative target is rebuilt from the base URL plus the page path
                    // and its FolderId, pageName, ForceFormat and Chrome query values, so it
                    // follows whichever server the tests run against.
                    var accountPageURL = JaltaTec.UnitTests.Tests.Utilities.Helpers.GetBaseUrl() + "/Primary/H/?FolderId=70381b25-c2cd-11e7-9c12-902b34b80ee3&pageName=AccountPage&ForceFormat=true&Chrome=TopBarOnly";

                // Here the match goes through IsURLMatched rather than a plain Contains, with the
                // received URL first and the expected one second.
                FrameworkUnitTestAssertion.Assert(googleOpenURLImageButton.IsURLMatched(decisionsWebPage.GetCurrentURL(), accountPageURL), "RelativeURLImageButton : Expected URL - '" + accountPageURL + "', Received URL - '" + decisionsWebPage.GetCurrentURL() + "'");
         
                // The report part is looked up through the opened window's page model, not through
                // runFlow, because it lives on the page the button opened.
                var reportViewerPart = decisionsWebPage.GetComponentByID<ReportViewerPart>("e1d4f618-605a-40c8-a860-145c238cb5b4");
                // Grid mode is set before the load checks, so the second assertion inspects the
                // grid view in particular.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "AccountPage report viewer part does not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Grid view of AccountPage report viewer does not loaded.");

            }, null, false);
        }
        /// <summary>
        /// Exercises keyboard shortcuts: 'f' moves focus to another image button, 't' opens a URL,
        /// 'r' shows a validation message while the URL textbox is empty, and after the textbox is
        /// filled the bottom button opens the typed URL.
        /// </summary>
        [Test]
        public void KeyTriggersTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var folderId = "d6a0611d-b3ce-11e7-9bfc-902b34cef3f9";
                var runFlow = new RunFlowPage(driver, folderId);
                var decisionsOpenURLImageButton = runFlow.GetComponentByID<SilverImageButtonOpenURL>("41713e23-a499-4a86-b3b8-5ccfdf1b8057");
                // This id is the same one used for the first button in BasicTest, here taking the
                // role of the focus target of the 'f' key.
                var googleOpenURLImage = runFlow.GetComponentByID<SilverImageButtonOpenURL>("7dc96eb8-1910-4268-ad02-52d0a2681552");
                var facebookBottomOpenURLImage = runFlow.GetComponentByID<SilverImageButtonOpenURL>("2841cce5-6dd8-408d-8bca-9a38b2075b3d");
                var googleOpenURLTextbox = runFlow.GetComponentByID<SilverTextBox>("ed67d16c-74d4-4e33-a672-0c51b0f06c1e");

                decisionsOpenURLImageButton.WaitUntil(() => decisionsOpenURLImageButton.IsDisplayed());
                // Focus is set first so the key press goes to this button and fires its trigger
                // rather than landing elsewhere on the form.
                decisionsOpenURLImageButton.SetFocus();
                decisionsOpenURLImageButton.SendKey("f");
                // Success is read from another control: the 'f' trigger should leave the second
                // image button as the active element.
                FrameworkUnitTestAssertion.Assert(googleOpenURLImage.IsActive(), "Image button to open URL is not focused after triggering 'f' key on Key Trigger Link 1.");

                // Focus moved away with the 'f' trigger, so it is set again before sending 't'.
                decisionsOpenURLImageButton.SetFocus();
                decisionsOpenURLImageButton.SendKey("t");

                // No Click precedes this switch, so the window must have been opened by the 't'
                // trigger alone.
                var webPage = decisionsOpenURLImageButton.SwitchToNextWindow();
                var decisionsLink = "https://vendor.example/";
                FrameworkUnitTestAssertion.Assert(webPage.GetCurrentURL().Contains(decisionsLink), "OpenDecisionsURLImageButton : Expected URL - '" + decisionsLink + "', Received URL - '" + googleOpenURLImage.GetCurrentURL() + "'");
                webPage.Close();

                decisionsOpenURLImageButton.SwitchBack();
                // The textbox has no value yet, so pressing 'r' on the bottom button is expected
                // to raise the URL validation instead of opening a window.
                facebookBottomOpenURLImage.SetFocus();
                facebookBottomOpenURLImage.SendKey("r");
                FrameworkUnitTestAssertion.Assert(facebookBottomOpenURLImage.HasValidationWithMessage("Please enter valid url."), "Open Url Key Trigger Image 2 does not have validation after pressing 'R' key.");

                // Typing a valid address into the textbox removes the cause of the validation
                // raised by 'r'.
                googleOpenURLTextbox.Text = decisionsLink;
                facebookBottomOpenURLImage.SendKey("d");
                facebookBottomOpenURLImage.Click();

                // The window opened by the click should show the address typed into the textbox,
                // checked by substring as above.
                webPage = decisionsOpenURLImageButton.SwitchToNextWindow();
                FrameworkUnitTestAssertion.Assert(webPage.GetCurrentURL().Contains(decisionsLink), "Decisions website is not opened after clicking on key trigger image 2 : Expected URL - '" + decisionsLink + "', Received URL - '" + webPage.GetCurrentURL() + "'");
            }, null, false);
        }
        /// <summary>
        /// Checks visibility and enable rules: both buttons start hidden and disabled, become
        /// visible and enabled when the textboxes hold the expected words, hide and disable again
        /// for other words, and on the second form take their initial state from flow data.
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var folderId = "d6a060f3-b3ce-11e7-9bfc-902b34cef3f9";
                var runFlow = new RunFlowPage(driver, folderId);
                var openURLImageForHidingElements = runFlow.GetComponentByID<SilverImageButtonOpenURL>("b722e32f-f545-4dc3-9d36-b42e5b62ec82");
                var openURLImageForClickElements = runFlow.GetComponentByID<SilverImageButtonOpenURL>("1d4449e7-6aea-4085-92c0-960cad1d4b50");
                var onLoadButton = runFlow.GetComponentByID<SilverButton>("35b21d03-37ff-462c-944a-ebf127a2db48");
                var hidingElementsTextbox = runFlow.GetComponentByID<SilverTextBox>("df1bfa98-3976-492c-b4b7-43c5f6616052");
                var clickElementsTextbox = runFlow.GetComponentByID<SilverTextBox>("ceb86643-cdd3-4295-9f07-c558d464a8e1");

                // Plain IsVisible is enough here because this is the initial state, read before
                // any input could trigger a rule.
                FrameworkUnitTestAssertion.Assert(openURLImageForHidingElements.IsVisible() == false, "'Open URL Image1' is visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(openURLImageForHidingElements.IsDisabled() == true, "Open URL Image1' is enabled when InitiallyEnabled is set to false.");
                FrameworkUnitTestAssertion.Assert(openURLImageForClickElements.IsVisible() == false, "'Open URL Image2' is visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(openURLImageForClickElements.IsDisabled() == true, "'Previous Image2' is enabled when InitiallyEnabled is set to false.");

                // These two values are the ones the rules accept; the WithWait checks below give
                // the rules time to show the buttons.
                hidingElementsTextbox.Text = "dalrovel";
                clickElementsTextbox.Text = "decisions";

                FrameworkUnitTestAssertion.Assert(openURLImageForHidingElements.IsVisibleWithWait() == true, "'Open URL Image1' is not visible after entering valid value inside 'Textbox1'.");
                FrameworkUnitTestAssertion.Assert(openURLImageForHidingElements.IsDisabled() == false, "'Open URL Image1' is not enabled after entering valid value inside 'Textbox1'.");
                FrameworkUnitTestAssertion.Assert(openURLImageForClickElements.IsVisibleWithWait() == true, "'Open URL Image2' is not visible after entering valid value inside 'Textbox2'.");
                FrameworkUnitTestAssertion.Assert(openURLImageForClickElements.IsDisabled() == false, "'Open URL Image2' is not enabled after entering valid value inside 'Textbox2'.");

                // Only the second button is clicked; the first one is checked for visibility and
                // enablement alone.
                openURLImageForClickElements.Click();

                string googleURL = "https://vendor.example/";
                var googleWebpage = openURLImageForClickElements.SwitchToNextWindow();
                FrameworkUnitTestAssertion.Assert(googleWebpage.GetCurrentURL().Contains(googleURL), "Decisions website on click of open url image2 : Expected URL - '" + googleURL + "', Received URL - '" + openURLImageForClickElements.GetCurrentURL() + "'");
                googleWebpage.Close();
                openURLImageForClickElements.SwitchBack();

                // Any other words, such as "abc" and "xyz", make the rules hide and disable both
                // buttons again.
                hidingElementsTextbox.Text = "abc";
                clickElementsTextbox.Text = "xyz";

                // The buttons were visible, so each check waits up to 300 ms for the rule to hide
                // the button.
                FrameworkUnitTestAssertion.Assert(openURLImageForHidingElements.IsHiddenWithWait(TimeSpan.FromMilliseconds(300)) == true, "'Open URL Image1' is visible when invalid value entered inside textebox1.");
                // The enabled state is read straight after the hidden wait returns, with no wait
                // of its own.
                FrameworkUnitTestAssertion.Assert(openURLImageForHidingElements.IsDisabled() == true, "Open URL Image1' is enabled when invalid value entered inside textebox1.");
                FrameworkUnitTestAssertion.Assert(openURLImageForClickElements.IsHiddenWithWait(TimeSpan.FromMilliseconds(300)) == true, "'Open URL Image2' is visible when invalid value entered inside textebox2.");
                FrameworkUnitTestAssertion.Assert(openURLImageForClickElements.IsDisabled() == true, "'Open URL Image2' is enabled when invalid value entered inside textebox2.");


                // The click submits the form; waiting for the submit before the lookup is needed
                // because the next control exists only on the second form.
                onLoadButton.Click();
                runFlow.WaitForFormSubmit();
                var openURLImageOnSecondForm = runFlow.GetComponentByID<SilverImageButtonOpenURL>("3512f34b-d2fe-4a79-a574-a97611d7c67a");
                // On this form the initial visible and enabled values come from flow data mapped
                // true on the first form, so both checks expect a shown and enabled button.
                FrameworkUnitTestAssertion.Assert(openURLImageOnSecondForm.IsVisible(), "'Open URL Image On Second Form' is not visible when Initially Visible from flow data value is mapped as true from previous form.");
                FrameworkUnitTestAssertion.Assert(openURLImageOnSecondForm.IsDisabled() == false, "'Open URL Image On Second Form' is not enabled when Initially Enabled from flow data value is mapped as true from previous form.");
            }, null, false);
        }

        /// <summary>
        /// Checks validation tooltips: "decisions" in one textbox clears a fatal message and
        /// "dalrovel" in the other clears a warning, first on a single button that shows both, then
        /// on two buttons on the second form that each show one kind.
        /// </summary>
        [Test]
        public void ValidationRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var folderId = "d6a060e6-b3ce-11e7-9bfc-902b34cef3f9";
                var runFlow = new RunFlowPage(driver, folderId);
                var googleOpenURLTextbox = runFlow.GetComponentByID<SilverTextBox>("30447526-09f2-4e01-9c4d-d222a537d053");
                var decisionsOpenURLTextbox = runFlow.GetComponentByID<SilverTextBox>("10acbc59-8010-4c51-8473-1e6e7f36e1c9");
                var openNewWindowOnLoad = runFlow.GetComponentByID<SilverEventButton>("7d20cb40-2364-4e13-a99f-3e14c75dbed4");
                var openURLImageWithValidation = runFlow.GetComponentByID<SilverImageButtonOpenURL>("33909c87-d5ac-44d2-a6dd-2713a3a4adc4");
                var onLoadButton = runFlow.GetComponentByID<SilverButton>("643e914e-586d-4686-b4b8-25d8236b889a");

                // The event button is clicked first; after that the validation button is expected
                // to carry both messages while the textboxes are still empty.
                openNewWindowOnLoad.Click();

                // GetAllIssues returns the tooltip messages as an array; Contains below is the
                // LINQ call, so each message must match exactly, text and case.
                var totalValidations = openURLImageWithValidation.GetAllIssues();
                FrameworkUnitTestAssertion.Assert(totalValidations.Length == 2, $"Validation tooltip on open url image before entering any value in textbox's: Expected - 2, Getting - {totalValidations.Length}");
                FrameworkUnitTestAssertion.Assert(totalValidations.Contains("Please enter decisions to avoid fatal validation."), $"Fatal validation tooltip is not present on open url image.");
                FrameworkUnitTestAssertion.Assert(totalValidations.Contains("Enter dalrovel to avoid warning validation."), $"Warning validation tooltip is not present on open url image.");

                // Worked case: "decisions" satisfies the fatal rule and "abc" fails the warning
                // rule, so one issue is left and it is the warning.
                decisionsOpenURLTextbox.Text = "decisions";
                googleOpenURLTextbox.Text = "abc";
                totalValidations = openURLImageWithValidation.GetAllIssues();
                FrameworkUnitTestAssertion.Assert(totalValidations.Length == 1, $"Number of validation tooltip on open url image after entering valid text in input textbox and invalid text in output textbox: Expected - 1, Getting - {totalValidations.Length}");
                FrameworkUnitTestAssertion.Assert((totalValidations.Contains("Please enter decisions to avoid fatal validation.")) == false, $"Fatal validation tooltip is still present on open url image after entering valid text inside input textbox.");
                FrameworkUnitTestAssertion.Assert(totalValidations.Contains("Enter dalrovel to avoid warning validation."), $"Warning validation tooltip is not present on open url image after entering invalid text inside output textbox.");

                // The values are swapped: "dalrovel" clears the warning and "abc" brings back the
                // fatal message, so the count is again one but the other message.
                googleOpenURLTextbox.Text = "dalrovel";
                decisionsOpenURLTextbox.Text = "abc";
                totalValidations = openURLImageWithValidation.GetAllIssues();
                FrameworkUnitTestAssertion.Assert(totalValidations.Length == 1, $"Number of validation tooltips on open url image after entering valid text in output textbox and invalid text in input textbox: Expected - 1, Getting - {totalValidations.Length}");
                FrameworkUnitTestAssertion.Assert((totalValidations.Contains("Enter dalrovel to avoid warning validation.")) == false, $"Warning validation tooltip is still present on open url image after entering valid text inside output textbox.");
                FrameworkUnitTestAssertion.Assert(totalValidations.Contains("Please enter decisions to avoid fatal validation."), $"Fatal validation tooltip is not present on open url image after entering invalid text inside input textbox.");

                // Submitting moves the flow to the second form, whose controls are found only
                // after WaitForFormSubmit.
                onLoadButton.Click();
                runFlow.WaitForFormSubmit();
                var googleOpenURLImageOnSecondForm = runFlow.GetComponentByID<SilverImageButtonOpenURL>("c84494d2-4a5d-4608-851c-74ded96a1ce4");
                var decisionsOpenURLImageOnSecondForm = runFlow.GetComponentByID<SilverImageButtonOpenURL>("3f5217da-3992-4b1e-ac20-79e0e09925a1");
                var googleOpenURLTextboxOnSecondForm = runFlow.GetComponentByID<SilverTextBox>("893a8979-cab3-4b18-88af-23ad999ad283");
                var decisionsOpenURLTextboxOnSecondForm = runFlow.GetComponentByID<SilverTextBox>("405b26c1-d3fc-4c0f-b152-d6b280a90b27");

                // On this form the fatal rule sits on one button and the warning rule on the
                // other, read with GetAllFatalValidations and GetAllWarningValidations.
                googleOpenURLTextboxOnSecondForm.Text = "abc";
                var fatalValidations = googleOpenURLImageOnSecondForm.GetAllFatalValidations();
                FrameworkUnitTestAssertion.Assert(fatalValidations.Length == 1, $"No fatal validation present on 'googleOpenURLImage' after entring invalid value inside textbox 1.");

                decisionsOpenURLTextboxOnSecondForm.Text = "abc";
                var warningValidations = decisionsOpenURLImageOnSecondForm.GetAllWarningValidations();
                FrameworkUnitTestAssertion.Assert(warningValidations.Length == 1, $"No warning validation present on 'decisionsOpenURLImage' after entring invalid value inside textbox 2.");

                // Entering the accepted words in both textboxes should clear both kinds, so each
                // array is expected to be empty.
                googleOpenURLTextboxOnSecondForm.Text = "dalrovel";
                decisionsOpenURLTextboxOnSecondForm.Text = "decisions";

                fatalValidations = googleOpenURLImageOnSecondForm.GetAllFatalValidations();
                FrameworkUnitTestAssertion.Assert(fatalValidations.Length == 0, $"Fatal validation present on 'googleOpenURLImage' after entring valid value inside textbox 1.");
                warningValidations = decisionsOpenURLImageOnSecondForm.GetAllWarningValidations();
                FrameworkUnitTestAssertion.Assert(warningValidations.Length == 0, $"Warning validation present on 'decisionsOpenURLImage' after entring valid value inside textbox 2.");
            }, null, false);
        }

        /// <summary>
        /// Compares two URL sources: one button opens a constant URL and ignores the textbox, while
        /// the other takes its URL from the textbox through flow data.
        /// </summary>
        [Test]
        public void DataConsumerTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var folderId = "d6a0612c-b3ce-11e7-9bfc-902b34cef3f9";
                var runFlow = new RunFlowPage(driver, folderId);
                var constantValueURLTextbox = runFlow.GetComponentByID<SilverTextBox>("3205126b-66b5-41e3-ab1f-c970dcf48425");
                var constantValueOpenURLImage = runFlow.GetComponentByID<SilverImageButtonOpenURL>("1b0fe506-a15c-49cc-90ed-1c2f4118ddb4");
                var dataFlowOpenURLImage = runFlow.GetComponentByID<SilverImageButtonOpenURL>("3726ccc8-a9ce-446e-a731-2ad8251eb3d6");

                // The same typed address feeds both cases: the constant button must ignore it and
                // the data flow button must open it.
                constantValueURLTextbox.Text = "https://twitter.com/";

                constantValueOpenURLImage.Click();
                var webPage = constantValueOpenURLImage.SwitchToNextWindow();
                var constantValueWebURL = "https://vendor.example/";
                // Only the host part is checked, so any path the site lands on still passes.
                FrameworkUnitTestAssertion.Assert(webPage.GetCurrentURL().Contains("vendor.example"), "Decisions website is not opened after clicking on 'Constant Value Open URL Image' : Expected URL - '" + constantValueWebURL + "', Received URL - '" + webPage.GetCurrentURL() + "'");
                webPage.Close();

                // Switching back is needed before the second click, since the driver was left on
                // the closed window.
                constantValueOpenURLImage.SwitchBack();

                // The data flow button should open the address typed above, shown by the host
                // substring check that follows.
                dataFlowOpenURLImage.Click();
                webPage = dataFlowOpenURLImage.SwitchToNextWindow();
                var dataFlowWebURL = "https://twitter.com/";
                FrameworkUnitTestAssertion.Assert(webPage.GetCurrentURL().Contains("twitter.com"), "Twitter website is not opened after clicking on 'Using Data Flow Open URL Image' : Expected URL - '" + dataFlowWebURL + "', Received URL - '" + webPage.GetCurrentURL() + "'");
            }, null, false);
        }

        /// <summary>
        /// Checks the four image sources a button can show (an embedded file, an external URL, a
        /// library image and the default for no input) and then the focus border and Tab order of
        /// the first two buttons.
        /// </summary>
        [Test]
        public void ImageSourceAndTabbingTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var folderId = "d6a06111-b3ce-11e7-9bfc-902b34cef3f9";
                var runFlow = new RunFlowPage(driver, folderId);
                var imageButtonFromFile = runFlow.GetComponentByID<SilverImageButtonOpenURL>("41ccbccd-53ef-48e8-9439-a4f8ed956880");
                var imageButtonFromUrl = runFlow.GetComponentByID<SilverImageButtonOpenURL>("54f58613-8636-4de0-88e1-4c77f4ca1629");
                var imageButtonFromLibrary = runFlow.GetComponentByID<SilverImageButtonOpenURL>("64ca2119-9c15-4733-9640-f5e4f6a6c1bc");
                var imageButtonNoInput = runFlow.GetComponentByID<SilverImageButtonOpenURL>("a5ecc9ef-1009-498d-a6c8-0ae32eb36ee6");
                var labelAfterButtonNoInput = runFlow.GetComponentByID<SilverButton>("d40c34ab-7c73-4034-a294-41db37615382");

                // This data URI text is what the file-sourced button's image is compared against
                // by HasImage.
                string imageValueFromFile = "data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAAAUAAAACECAYAAADhnvK8AAAJBUlEQVR42u3dy40ltxXGceVgByQH";
                FrameworkUnitTestAssertion.Assert(imageButtonFromFile.HasImage(imageValueFromFile), "Image from file is not loaded on image button.");
                FrameworkUnitTestAssertion.Assert(imageButtonFromUrl.HasImage("https://www.google.co.in/images/branding/googlelogo/2x/googlelogo_color_272x92dp.png"), "Image from url is not loaded on image button.");
                // The two relative image paths pass true as a second argument to HasImage, unlike
                // the data URI and absolute URL checks above.
                FrameworkUnitTestAssertion.Assert(imageButtonFromLibrary.HasImage("Handlers/SvgImage.ashx?svgFile=SHARED%20IMAGES%20FOLDER.reporting_%7CAccount.png&width=48&height=48", true), "Image from library is not loaded on image button.");
                FrameworkUnitTestAssertion.Assert(imageButtonNoInput.HasImage("Content/Images/image-no-image.png", true), "No input image is not loaded on image button.");

                // After focus, every side of the border is checked on its own, along with a 1px
                // solid style.
                imageButtonFromFile.SetFocus();
                FrameworkUnitTestAssertion.Assert(imageButtonFromFile.IsActive(), "'Image from file button' is not focused after setting focus on it.");
                imageButtonFromFile.AssertButtonStyle("border-top-color", "rgba(255, 172, 76, 1)", "'Image from file button' border-top-color after setting focus on it.");
                imageButtonFromFile.AssertButtonStyle("border-bottom-color", "rgba(255, 172, 76, 1)", "'Image from file button' border-bottom-color after setting focus on it.");
                imageButtonFromFile.AssertButtonStyle("border-left-color", "rgba(255, 172, 76, 1)", "'Image from file button' border-left-color after setting focus on it.");
                imageButtonFromFile.AssertButtonStyle("border-right-color", "rgba(255, 172, 76, 1)", "'Image from file button' border-right-color after setting focus on it.");
                imageButtonFromFile.AssertButtonStyle("border-style", "solid", "'Image from file button' outline-style after setting focus on it.");
                imageButtonFromFile.AssertButtonStyle("border-width", "1px", "'Image from file button' outline-width after setting focus on it.");

                // Tab sent from the focused button should move focus off it, which IsActive
                // confirms.
                imageButtonFromFile.SendKey(OpenQA.Selenium.Keys.Tab);
                FrameworkUnitTestAssertion.Assert(imageButtonFromFile.IsActive() == false, "'Image from file button' is still focused after tabout from it.");

                // Tab is then sent from the control that follows the no-input button, and focus is
                // expected to land on the URL-sourced button.
                labelAfterButtonNoInput.SendKey(OpenQA.Selenium.Keys.Tab);
                FrameworkUnitTestAssertion.Assert(imageButtonFromUrl.IsActive(), "'Image from url button' is not focused after tabbing from 'Image from file button'.");

                // The URL-sourced button must show the same focus border as the file-sourced one:
                // the same colour on all four sides, solid, 1px.
                imageButtonFromUrl.AssertButtonStyle("border-top-color", "rgba(255, 172, 76, 1)", "'Image from url button' border-top-color after setting focus on it.");
                imageButtonFromUrl.AssertButtonStyle("border-bottom-color", "rgba(255, 172, 76, 1)", "'Image from url button' border-bottom-color after setting focus on it.");
                imageButtonFromUrl.AssertButtonStyle("border-left-color", "rgba(255, 172, 76, 1)", "'Image from url button' border-left-color after setting focus on it.");
                imageButtonFromUrl.AssertButtonStyle("border-right-color", "rgba(255, 172, 76, 1)", "'Image from url button' border-right-color after setting focus on it.");
                imageButtonFromUrl.AssertButtonStyle("border-style", "solid", "'Image from url button' outline-style after setting focus on it.");
                imageButtonFromUrl.AssertButtonStyle("border-width", "1px", "'Image url file button' outline-width after setting focus on it.");

            }, null, false);
        }
    }
}
