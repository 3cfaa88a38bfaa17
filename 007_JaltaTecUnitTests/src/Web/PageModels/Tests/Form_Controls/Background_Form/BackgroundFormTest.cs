/*
 * Opens a flow whose form is layered over a background form and checks that controls from both
 * layers load and behave in the browser. Each test passes a lambda to WebTestRunner.RunTest, which
 * supplies the driver. The lambda opens the flow through the virtual RunFlow, waits for the
 * spinner, looks up controls by component ID and asserts on them. MobileBackgroundFormTest
 * inherits both tests and overrides only RunFlow, so the same steps run against the mobile page
 * model. Init runs once per fixture, before any test.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Background_Form
{
    /// <summary>
    /// Puts the two tests under the Form Controls / Background Form category. The derived mobile
    /// fixture runs them again because NUnit also discovers inherited test methods.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Background Form")]
    [TestFixture]
    public class BackgroundFormTest
    {
        /// <summary>
        /// Runs once before the fixture's tests, so every test here starts only after the Selenium
        /// configuration check.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Factory hook that opens the flow with the given ID and returns its page model. The tests
        /// never build a page themselves, so overriding this is the only change a subclass needs to
        /// retarget every step.
        /// </summary>
        protected virtual BasePage RunFlow(RemoteWebDriver driver, string id)
        {
            return new RunFlowPage(driver, id);
        }

        [Test]
        public void BasicTest()
        {
            // RunTest hands the RemoteWebDriver to this lambda, and all page work happens inside
            // it.
            WebTestRunner.RunTest(
                (driver) =>
                {
                    // The spinner wait comes before the component lookups so the form has rendered
                    // before any control is queried.
                    BasePage page = RunFlow(driver, "780f047f-8e78-11e9-b1be-e0d55e9239a6");
                    page.WaitUntilSpinnerGone();

                    // The controls from here through currentUser belong to the background layer.
                    // textBox, nextButton and eventButton belong to the foreground form, as the
                    // differing failure messages below show.
                    var linkOpenURL = page.GetComponentByID<SilverHyperLinkButtonOpenURL>("5162b8da-bf26-498a-ab7c-a2f8d002c9fd");
                    var imageOpenURL = page.GetComponentByID<SilverImageButtonOpenURL>("1b8c972c-daa7-400f-b92b-846d69020dd9");
                    var buttonOpenURL = page.GetComponentByID<SilverButtonOpenURL>("5bdffc64-64e8-4086-a26a-d684c627a40b");
                    var richLabel = page.GetComponentByID<SilverRichLabel>("ed10742e-d27f-4fc1-aa60-0b5ba338943c");
                    var textblock = page.GetComponentByID<SilverTextBlock>("74b60a47-10d2-4d90-8900-576ea39bbe2a");
                    var image = page.GetComponentByID<SilverImage>("3ecdeae5-2272-40c5-8281-16ffb02a7e70");
                    var video = page.GetComponentByID<SilverVideo>("ea013bb7-48fc-41d1-b562-a6a53b7e8ee6");
                    var currentTime = page.GetComponentByID<SilverCurrentTime>("876aaa86-6949-45a8-af76-cf8ff61cad49");
                    var currentUser = page.GetComponentByID<SilverCurrentUser>("fb2247bd-4aff-4f2b-8c5c-490e627efd66");
                    var textBox = page.GetComponentByID<SilverTextBox>("a08af987-c6ca-4bfc-9e65-00b36f825a57");
                    var nextButton = page.GetComponentByID<SilverButton>("9805c692-a6b6-455e-8d00-93501c51ddb4");
                    var eventButton = page.GetComponentByID<SilverEventButton>("479108a3-1288-4c71-aca5-2b404cb5fdbc");

                    //Assertions that the controls are present on background form
                    FrameworkUnitTestAssertion.Assert(linkOpenURL.IsLoaded, "Fail: linkOpenURL control is not loaded on form background.");
                    FrameworkUnitTestAssertion.Assert(imageOpenURL.IsLoaded, "Fail: imageOpenURL control is not loaded on form background.");
                    FrameworkUnitTestAssertion.Assert(buttonOpenURL.IsLoaded, "Fail: buttonOpenURL control is not loaded on form background.");
                    FrameworkUnitTestAssertion.Assert(richLabel.IsLoaded, "Fail: richLabel control is not loaded on form background.");
                    FrameworkUnitTestAssertion.Assert(textblock.IsLoaded, "Fail: textBlock control is not loaded on form background.");
                    FrameworkUnitTestAssertion.Assert(image.IsLoaded, "Fail: image control is not loaded on form background.");
                    FrameworkUnitTestAssertion.Assert(video.IsLoaded, "Fail: silverVideo control is not loaded on form background.");
                    FrameworkUnitTestAssertion.Assert(currentTime.IsLoaded, "Fail: silverCurrentTime control is not loaded on form background.");
                    FrameworkUnitTestAssertion.Assert(currentUser.IsLoaded, "Fail: silverCurrentUser control is not loaded on form background.");
                    FrameworkUnitTestAssertion.Assert(textBox.IsLoaded, "Fail: textBox control is not loaded on form, when it has a background form.");
                    FrameworkUnitTestAssertion.Assert(nextButton.IsLoaded, "Fail: button control is not loaded on form, when it has a background form.");
                    FrameworkUnitTestAssertion.Assert(eventButton.IsLoaded, "Fail: eventButton control is not loaded on form, when it has a background form.");

                    //Assertions that the controls are performing their functionality
                    linkOpenURL.AssertUntilTextMatch("Open URL HyperLink Button (Google)", $"Fail: Given static text is not displayed on background form's linkOpenURL control.", TimeSpan.FromSeconds(15));
                    // The expected image is a handler URL with its query string already
                    // URL-encoded, so it must be written exactly as the page emits it.
                    FrameworkUnitTestAssertion.Assert(imageOpenURL.HasImage("Handlers/SvgImage.ashx?svgFile=SHARED%20IMAGES%20FOLDER.material-d%7Cgoogle-symbol_100_100.png&width=48&height=48", true), "Fail: Given image is not displayed on background form's imageOpenURL control.");
                    // Text checks poll until the text matches or the limit runs out: 15 seconds as
                    // a TimeSpan here, and a plain 5 for the text block.
                    richLabel.AssertUntilTextMatch("Silver Rich Label Present on Background Form", "Fail: Given text is not displayed on background form's richLabel control.", TimeSpan.FromSeconds(15));
                    richLabel.AssertUntilTextMatch("Silver Rich Label Present on Background Form", $"Fail: Given text is not displayed on background form's richLabel control.", TimeSpan.FromSeconds(15));
                    textblock.AssertUntilTextMatch("Text Block Present On Form Background", $"Fail: Given text is not displayed on background form's textBlock control.", 5);
                    // The expected value is only the leading part of a data URI, and the second
                    // HasImage argument differs from the one in the imageOpenURL check above.
                    FrameworkUnitTestAssertion.Assert(image.HasImage("data:image/jpg;base64,/9j/4AAQSkZJRgABAQEASABIAA",false), "Fail: Given image is not displayed on background form's image control.");
                    // HasTime compares the displayed time against the current time, so a slow page
                    // or a clock mismatch affects only this check.
                    FrameworkUnitTestAssertion.Assert(currentTime.HasTime(), "Fail: Time showing on background form's silverCurrentTime control does not match with the current time.");
                    // The displayed user text is compared exactly and is echoed in the failure
                    // message, so a mismatch shows what the control actually held.
                    FrameworkUnitTestAssertion.Assert(currentUser.Text == "admin@company.example", $"Fail: User showing on background form's silverCurrentUser control does not match with the current user. Expected:'admin@company.example', Getting:{currentUser.Text}.");
                    video.AssertVideoSorurce("http://commondatastorage.googleapis.com/gtv-videos-bucket/sample/ForBiggerBlazes.mp4");
                    // The text typed into the foreground box before the click is the value that
                    // the check on the second form expects to see mapped.
                    textBox.Text = "Testing Background Form";
                    nextButton.Click();
                    // Waits for the second form to render before it is queried again. Components
                    // fetched before the click are not reused.
                    page.WaitUntilSpinnerGone();

                    var label = page.GetComponentByID<SilverLabel>("fe66d78e-f26a-435b-aca3-b47eaf868d3c");
                    // The second form's text box is fetched with the same component ID as the
                    // first form's box.
                    var formTextBox = page.GetComponentByID<SilverTextBox>("a08af987-c6ca-4bfc-9e65-00b36f825a57");
                    // No timeout is passed here, so AssertUntilTextMatch falls back to its own
                    // default wait.
                    formTextBox.AssertUntilTextMatch("Testing Background Form", $"Fail: Textbox's value is not mapped from first form to second form, when the form has background form.");
                });
        }

        [Test]
        public void FormWithMultipleBackgroundFormsTest()
        {
            WebTestRunner.RunTest(
                (driver) =>
                {
                    // Opens a flow whose form has three background forms and checks one control
                    // from each layer, plus a button on the form itself.
                    BasePage page = RunFlow(driver, "ad98871e-05ec-11ea-97da-902b34399dbf");
                    page.WaitUntilSpinnerGone();
                    var button = page.GetComponentByID<SilverButton>("c63b932f-8f29-46a0-a1a7-e13d9d28a05b");
                    FrameworkUnitTestAssertion.Assert(button.IsLoaded, "Fail: Button control is not loaded on the form which has multiple background forms.");
                    var labelOnBf1 = page.GetComponentByID<SilverLabel>("2077f070-5c8f-4fad-a16c-bf0f3e8d9d7a");
                    FrameworkUnitTestAssertion.Assert(labelOnBf1.IsLoaded, "Fail: Label control is not loaded on the first background form.");
                    var currentUserOnBf2 = page.GetComponentByID<SilverCurrentUser>("db7d74d6-b8c5-4983-be23-7f7f17c1bc8c");
                    FrameworkUnitTestAssertion.Assert(currentUserOnBf2.IsLoaded, "Fail: Current user control is not loaded on the second background form.");
                    var imageOnBf3 = page.GetComponentByID<SilverImage>("4e5e3edd-c83d-40ba-b8b6-d979798a72b5");
                    FrameworkUnitTestAssertion.Assert(imageOnBf3.IsLoaded, "Fail: Image control is not loaded on the third background form.");
                    // No assertion follows this click.
                    button.Click();
                });
        }
    }

    /// <summary>
    /// Runs both inherited tests again under the Mobile Portal category.
    /// </summary>
    [FrameworkUnitTestCategory("Mobile Portal", "Background Form")]        //For Mobile Seleniums
    [TestFixture]
    public class MobileBackgroundFormTest : BackgroundFormTest
    {
        /// <summary>
        /// The only override in this fixture: it returns the mobile page model for the flow ID, so
        /// every inherited step runs unchanged against it.
        /// </summary>
        protected override BasePage RunFlow(RemoteWebDriver driver, string id)
        {
            return new Mobile.MobileRunFlowPage(driver, id);
        }
    }
}
