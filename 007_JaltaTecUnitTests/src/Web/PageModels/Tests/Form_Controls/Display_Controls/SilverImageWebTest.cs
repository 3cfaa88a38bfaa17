/*
 * Browser tests, run through Selenium, for the image display control. Each test opens a flow by id
 * in a RunFlowPage and looks up SilverImage and other controls on it by component id. Some tests
 * then drive inputs such as a text box or combo box. Each test then checks help text, image
 * source, size, validation, or enabled and visible state through FrameworkUnitTestAssertion. The
 * fixture checks the Selenium configuration once, and each test hands its body to
 * WebTestRunner.RunTest as a lambda over a RemoteWebDriver. Within a test the order matters,
 * because checks made after an input change expect the state that value produced.
 */
using OpenQA.Selenium;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using System;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Display_Controls;

[FrameworkUnitTestCategoryAttribute("Form Controls" , "Form Display Controls" )]
[TestFixture()]
public class SilverImageWebTest
{


    #region Fixture Setup
    /// <summary>
    /// NUnit runs a OneTimeSetUp method once before the first test of the fixture, so the Selenium
    /// check is not repeated per test; if it throws, NUnit fails every test in the fixture.
    /// </summary>
    [OneTimeSetUp()]
    public void Init()
    {
        WebTestsHelper.CheckIfSelenimumIsConfigured();
    }
    #endregion


    #region Test Methods

    /// <summary>
    /// Checks the help message and the image source of a static-value image and a data-resolved
    /// image; no input on the form is changed.
    /// </summary>
    [Test]
    public void BasicTest()
    {
        // The body is typed as Action<RemoteWebDriver> and handed to RunTest; everything the test
        // does goes through the driver parameter the lambda receives.
        WebTestRunner.RunTest((Action<RemoteWebDriver>)((driver =>
        {


            //Open Flow
            string flowId;
            // The flow id picks the flow the page opens, and the component ids below are looked up
            // within that flow, so a changed flow id needs matching component ids.
            flowId = "abc9135f-b3d5-11e7-9c11-902b34b80ee3";
            var runFlowPage = new RunFlowPage(driver, flowId);

            //Get silver Image
            SilverImage sourceImage;
            // One image has a fixed source, checked against a URL, and the other resolves its
            // source from data and is checked against a data URI, per the labels in their failure
            // messages.
            sourceImage = runFlowPage.GetComponentByID<SilverImage>("c676f75c-2892-4a76-938b-232068f224ad");

            SilverImage resolvedImage;
            resolvedImage = runFlowPage.GetComponentByID<SilverImage>("4bfd89f9-543b-4230-8304-0c0aa4e79590");

            SilverButton sourceButton;
            sourceButton = runFlowPage.GetComponentByID<SilverButton>("09692170-d658-48f3-a0dc-3d2e33b5c110");

            //Assert static help
            FrameworkUnitTestAssertion.Assert(sourceImage.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + sourceImage.HelpMessage + "'");

            string sampleImageUrl;
            // This URL goes to AssertImageSourceFromUrl rather than AssertImageSource, so this
            // image's comparison goes through the URL-based helper.
            sampleImageUrl = "http://www.sample-site.example/wp-content/uploads/2014/07/logo.png";

            //Assert Image source
            string sampleDataImage;
            // Holds only a data URI header, media type image/png plus the base64 marker, with no
            // payload after the comma position; the resolved image is compared against this string
            // below.
            sampleDataImage = "data:image/png;base64";

            sourceImage.AssertImageSourceFromUrl(sampleImageUrl, "Image source does not matched for silver image labelled as 'Silver Image With Static Value'.");
            resolvedImage.AssertImageSource(sampleDataImage, "Image source does not matched for silver image labelled as 'SilverImage With Data Name'.");
        }
        )));

    }

    /// <summary>
    /// Checks fixed initial states first, then sets the text box to two values in turn and checks
    /// how each rule-driven image follows each value.
    /// </summary>
    [Test()]
    public void VisibilityTest()
    {
        WebTestRunner.RunTest((Action<RemoteWebDriver>)((driver =>
        {


            //Open Flow
            string flowId;
            // A different flow from the other tests; the image, button and text box ids below
            // belong to it.
            flowId = "abc91362-b3d5-11e7-9c11-902b34b80ee3";
            var runFlowPage = new RunFlowPage(driver, flowId);

            //Get silver Image
            SilverImage initiallyEnableAndVisibleImage;
            // The first two images have fixed initial states; the eight numbered images get their
            // enabled or visible state from rules that the text box value feeds.
            initiallyEnableAndVisibleImage = runFlowPage.GetComponentByID<SilverImage>("465d6005-90d6-4ca7-8670-017b75a7ed41");

            SilverImage initiallyDisableVisibleImage;
            initiallyDisableVisibleImage = runFlowPage.GetComponentByID<SilverImage>("a27ca976-9576-447e-a8de-569a8bb587c8");

            SilverImage makeImageEnableDisablebyRule1;
            makeImageEnableDisablebyRule1 = runFlowPage.GetComponentByID<SilverImage>("879336c6-d902-4729-ba4f-148a14e08a59");

            SilverImage makeImageEnableDisablebyRule2;
            makeImageEnableDisablebyRule2 = runFlowPage.GetComponentByID<SilverImage>("34128536-d30d-47ec-ba7b-b4af8ac728f6");

            SilverImage makeImageEnableDisablebyRule3;
            makeImageEnableDisablebyRule3 = runFlowPage.GetComponentByID<SilverImage>("30d645da-e10d-488c-927c-6758f5b5f345");

            SilverImage makeImageEnableDisablebyRule4;
            makeImageEnableDisablebyRule4 = runFlowPage.GetComponentByID<SilverImage>("9e57bbdd-4302-4a0e-a888-8d4814e8a5dd");

            SilverImage makeImageEnableDisablebyRule5;
            makeImageEnableDisablebyRule5 = runFlowPage.GetComponentByID<SilverImage>("262232d4-e577-49af-a1cc-ba06dc449706");

            SilverImage makeImageEnableDisablebyRule6;
            makeImageEnableDisablebyRule6 = runFlowPage.GetComponentByID<SilverImage>("31d38e8c-88ed-41e4-94aa-47916c0903e2");

            SilverImage makeImageEnableDisablebyRule7;
            makeImageEnableDisablebyRule7 = runFlowPage.GetComponentByID<SilverImage>("148c913f-21b4-4d10-a75a-67d7b5d002c9");

            SilverImage makeImageEnableDisablebyRule8;
            makeImageEnableDisablebyRule8 = runFlowPage.GetComponentByID<SilverImage>("882f99f4-de85-4631-ac35-098898d8d515");

            SilverButton ruleActivateButton;
            ruleActivateButton = runFlowPage.GetComponentByID<SilverButton>("f59ddc7a-3aee-46ca-81cf-80bee958dc93");


            SilverTextBox userTextBox;
            // The text box is the only input this test changes; every assertion after a Text
            // assignment expects the state produced by that value.
            userTextBox = runFlowPage.GetComponentByID<SilverTextBox>("529b6b86-eb68-42c4-891a-c8c389203c7f");

            //Assert image when it is initially visible and enabled
            FrameworkUnitTestAssertion.Assert(initiallyEnableAndVisibleImage.IsEnabledWithWait(), "Fail: 'Initially Enable And Visible Image' expected to be enable but it is disabled.");
            // The initial-state checks here use IsVisible and IsDisabled without waiting, unlike
            // the enabled check just before them and the checks after each input change.
            FrameworkUnitTestAssertion.Assert(initiallyEnableAndVisibleImage.IsVisible(), "Fail: 'Initially Enable And Visible Image' expected to be visible but it is hidden.");
            FrameworkUnitTestAssertion.Assert(initiallyDisableVisibleImage.IsDisabled(), "Fail: 'Initially Disable Visible Image' expected to be disable but it is enabled.");
            FrameworkUnitTestAssertion.Assert(initiallyDisableVisibleImage.IsVisible(), "Fail: 'Initially Disable Visible Image' expected to be visible but it is hidden.");

            //Assert visiblility setting on RunAtStartup
            FrameworkUnitTestAssertion.Assert(makeImageEnableDisablebyRule6.IsDisabledWithWait(), "Fail: 'Disable Image By Rule Run At Startup' expected to be disable but it is enabled.");
            // Images 6 and 5 are checked before any text is entered, so these expect the state
            // applied when the form starts; after the text becomes "admin" the same two images are
            // expected enabled and visible.
            FrameworkUnitTestAssertion.Assert(makeImageEnableDisablebyRule5.IsHiddenWithWait(), "Fail: 'Hide Image By Rule Run At Startup' expected to be hide but it is visible.");

            //Assert enable disable property if flow run at startup exist
            userTextBox.Text = "admin";

            // With the text "admin", images 2 and 4 are expected disabled and hidden while 1 and 3
            // are expected enabled and visible; after "Decisions" each pair is expected to swap,
            // so the two pairs react in opposite directions to the same input.
            FrameworkUnitTestAssertion.Assert(makeImageEnableDisablebyRule2.IsDisabledWithWait(), "Fail: 'Make Image Enable Disable By Rule (Disable if rule evaluates TRUE)' expected to be disable but it is enabled.");
            FrameworkUnitTestAssertion.Assert(makeImageEnableDisablebyRule4.IsHiddenWithWait(), "Fail: 'Make Image Visible Hide By Rule  (Hide if rule evaluates TRUE)' expected to be hide but it is visible.");

            FrameworkUnitTestAssertion.Assert(makeImageEnableDisablebyRule1.IsEnabledWithWait(), "Fail: 'Make Image Enable Disable By Rule (Disable if rule evaluates FALSE)' expected to be enable but it is disbaled.");
            FrameworkUnitTestAssertion.Assert(makeImageEnableDisablebyRule3.IsVisibleWithWait(), "Fail: 'Make Image Visible Hide By Rule  (Hide if rule evaluates FALSE)' expected to be visible but it is hidden.");
            FrameworkUnitTestAssertion.Assert(makeImageEnableDisablebyRule6.IsEnabledWithWait(), "Fail: 'Hide Image By Rule Run At Startup' expected to be enable but it is disabled.");
            FrameworkUnitTestAssertion.Assert(makeImageEnableDisablebyRule5.IsVisibleWithWait(), "Fail: 'Disable Image By Rule Run At Startup' expected to be visible but it is hidden.");

            //Assert enable disable property if flow run at startup does not exist and rule edit is disabled
            FrameworkUnitTestAssertion.Assert(makeImageEnableDisablebyRule7.IsDisabledWithWait(), "Fail: 'Disable Image By Rule With Input Type as Form Input Data' expected to be disable but it is enabled.");
            // Images 7 and 8 are expected disabled and hidden while the text is "admin"; image 7
            // is checked again after "Decisions" and is still expected disabled, so under both
            // values tried here it stays disabled.
            FrameworkUnitTestAssertion.Assert(makeImageEnableDisablebyRule8.IsHiddenWithWait(), "Fail: 'Hide Image By Rule With Input Type as Form Input Data' expected to be hide but it is visible.");

            //Assert image when flow visibility and rule are based on form input data

            userTextBox.Text = "Decisions";
            // Each check after the new value uses the WithWait form, since the previous value left
            // these images in the opposite state.
            FrameworkUnitTestAssertion.Assert(makeImageEnableDisablebyRule1.IsDisabledWithWait(), "Fail: 'Make Image Enable Disable By Rule (Disable if rule evaluates FALSE)' expected to be disable but it is enabled.");
            FrameworkUnitTestAssertion.Assert(makeImageEnableDisablebyRule3.IsHiddenWithWait(), "Fail: 'Make Image Visible Hide By Rule  (Hide if rule evaluates FALSE)' expected to be hide but it is visible.");

            FrameworkUnitTestAssertion.Assert(makeImageEnableDisablebyRule2.IsEnabledWithWait(), "Fail: 'Make Image Enable Disable By Rule (Disable if rule evaluates TRUE)' expected to be enable but it is disbaled.");
            FrameworkUnitTestAssertion.Assert(makeImageEnableDisablebyRule4.IsVisibleWithWait(), "Fail: 'Make Image Visible Hide By Rule  (Hide if rule evaluates TRUE)' expected to be visible but it is hidden.");
            // This wait is given an explicit span of two seconds; the other WithWait calls in this
            // file pass no span.
            FrameworkUnitTestAssertion.Assert(makeImageEnableDisablebyRule7.IsDisabledWithWait(TimeSpan.FromSeconds(2)), "Fail: 'Disable Image By Rule With Input Type as Form Input Data' expected to be disable but it is enabled.");
        }
        )));

    }

    /// <summary>
    /// Sets the text box to raise a validation message, checks the source chosen for each way an
    /// image can be supplied, then changes the combo box and checks that the data-bound image's
    /// source changes.
    /// </summary>
    [Test()]
    public void ValidationAndDataFlowTest()
    {
        WebTestRunner.RunTest((Action<RemoteWebDriver>)((driver =>
        {


            //Open Flow
            string flowId;
            // Flow holding the validation, source and data-flow images used below; its component
            // ids differ from those of the other flows.
            flowId = "abc91365-b3d5-11e7-9c11-902b34b80ee3";
            var runFlowPage = new RunFlowPage(driver, flowId);

            //Get silver TextBox
            SilverTextBox userTextBox;
            // Its value is what the validation rule checks; setting it to "decisions" below is
            // meant to make both it and the validation image show the message.
            userTextBox = runFlowPage.GetComponentByID<SilverTextBox>("ef19d0f4-26e7-41e3-8170-807dad513da8");

            //Get silver Image
            SilverImage validationImage;
            validationImage = runFlowPage.GetComponentByID<SilverImage>("2d40ac18-42c1-43ee-91d2-2dc812ceb169");

            SilverImage fileImage;
            fileImage = runFlowPage.GetComponentByID<SilverImage>("669b9384-bb3b-4055-b7c8-d20bb5a848c1");

            SilverImage urlImage;
            urlImage = runFlowPage.GetComponentByID<SilverImage>("b8b27225-cd37-4070-b7e8-8125ccd8d9f1");

            SilverImage libraryImage;
            libraryImage = runFlowPage.GetComponentByID<SilverImage>("967790ec-a7be-4609-9456-588739c49b7c");

            SilverImage libraryImageWithSizeToImage;
            libraryImageWithSizeToImage = runFlowPage.GetComponentByID<SilverImage>("12c17b8c-c9e5-4482-809a-0c1455786fc0");

            SilverImage invalidImage;
            invalidImage = runFlowPage.GetComponentByID<SilverImage>("71bd3992-3cf5-4018-939d-cb43e477c0e5");

            SilverImage noIconImage;
            noIconImage = runFlowPage.GetComponentByID<SilverImage>("8ac8da03-21e1-4109-854a-56670aee51d6");

            SilverImage noIconImageWhenImageMissing;
            noIconImageWhenImageMissing = runFlowPage.GetComponentByID<SilverImage>("de723b4e-97e1-40b9-9d3c-7f8761d3cfac");

            SilverImage dataFlowImage;
            // Its source is expected to change when the combo selection changes, which the test
            // checks by reading the source before and after.
            dataFlowImage = runFlowPage.GetComponentByID<SilverImage>("05fcc37a-b919-470b-bc8d-387575bb96f8");

            SilverCombo userCombo;
            userCombo = runFlowPage.GetComponentByID<SilverCombo>("c5e1371e-e8a4-4088-8133-c29f85f50151");

            SilverButton ruleActivateButton;
            ruleActivateButton = runFlowPage.GetComponentByID<SilverButton>("316cf9cc-d5fa-4f3c-af47-4295dfcfac7f");

            //Set value to textbox to activate validation
            userTextBox.Text = "decisions";

            //Assert validation
            FrameworkUnitTestAssertion.Assert(validationImage.HasValidationWithMessage("Value should be admin") , "Fail: Validation does not visible on image control labelled as 'Validation Border On Image'.");
            // The same message is expected on the image and on the text box, so one rule result is
            // shown on two controls at once.
            FrameworkUnitTestAssertion.Assert(userTextBox.HasValidationWithMessage("Value should be admin"), "Fail: Validation does not visible on textbox control.");

            string sampleImageUrl;
            // Expected source for the URL image, compared through the URL-based helper as in the
            // basic test.
            sampleImageUrl = "https://upload.wikimedia.org/wikipedia/commons/thumb/9/9e/Amitabh_Bachchan_December_2013.png/220px-Amitabh_Bachchan_December_2013.png";

            //Assert Image source
            string sampleDataImage;
            // The start of a data URI declaring image/jpg, with a few payload characters; the
            // library image is compared against it.
            sampleDataImage = "data:image/jpg;base64,/9j/4AAQSkZJRgABAQAAAQABAAD";

            libraryImage.AssertImageSource(sampleDataImage, "Image source does not matched for silver image labelled as 'Image From File'.");
            // The library image with size-to-image is expected to load through an SVG handler
            // whose query names the library file and asks for a width and height of 48 each.
            libraryImageWithSizeToImage.AssertImageSource("Handlers/SvgImage.ashx?svgFile=SHARED%20IMAGES%20FOLDER.basic_foun.16x16.plain%7Cabout.png&width=48&height=48" , "Image source does not matched for silver image labelled as 'Image From Library'.");
            urlImage.AssertImageSourceFromUrl(sampleImageUrl, "Image source does not matched for silver image labelled as 'Image From Url'.");
            // The invalid and the no-icon images are expected to fall back to fixed images from
            // the site's content folder, one for an error and one for no image.
            invalidImage.AssertImageSource("/decisions/Content/Images/image-error.png", "Image source does not matched for silver image labelled as 'Invalid Image'.");
            noIconImage.AssertImageSource("/decisions/Content/Images/image-no-image.png", "Image source does not matched for silver image labelled as 'No Icon Image'.");
            // The file image is expected to have an empty source string.
            fileImage.AssertImageSource("", "Image source does not matched for silver image labelled as 'No Icon Image When Image Is Missing'.");

            string sourceOfImageBeforeChangingRule;
            // The source is read before the combo changes so the two reads can be compared; only
            // inequality is asserted, so any new source passes and an unchanged one fails.
            sourceOfImageBeforeChangingRule = dataFlowImage.GetImageSource();

            //Change the silver combo box value to change the image source
            userCombo.SelectItem("Amitabh");

            // Waiting until the combo shows the selected value before the second read keeps that
            // read from happening before the selection applies; the failure message reports the
            // combo text actually present.
            FrameworkUnitTestAssertion.Assert(userCombo.HasValueWithWait("Amitabh"), "Fail: Dropdown value does not change after changing the dropdown selection. Expected is 'Amitabh' and actual is '" + userCombo.Text + "'.");
            string sourceOfImageAfterChangingRule;
            sourceOfImageAfterChangingRule = dataFlowImage.GetImageSource();

            //Assert the image source on bind rule change
            FrameworkUnitTestAssertion.Assert(sourceOfImageBeforeChangingRule != sourceOfImageAfterChangingRule, "Image from data flow does not change on selection from combo box.");
        }
        )));

    }

    /// <summary>
    /// Gives three images a size through SetSizeToImage and checks the rendered size of those three
    /// and of four full-size images.
    /// </summary>
    [Test()]
    public void ImageSizeTestOnCanvas()
    {
        WebTestRunner.RunTest((Action<RemoteWebDriver>)((driver =>
        {


            //Open Flow
            string flowId;
            // The grid test opens a different flow but reuses six of these image component ids, so
            // the two tests compare the same controls under two flows.
            flowId = "e653361f-bfa7-11e7-9c12-902b34b80ee3";
            var runFlowPage = new RunFlowPage(driver, flowId);

            //Set size to image
            SilverImage imageFromFile;
            imageFromFile = runFlowPage.GetComponentByID<SilverImage>("34a21729-c341-4f48-94e6-b6a539aa1a70");
            // The size is set before any assertion; the grid test makes the same three
            // SetSizeToImage calls with the same values.
            imageFromFile.SetSizeToImage(new System.Drawing.SizeF(410, 123));

            SilverImage imageFromFileWithFullSize;
            imageFromFileWithFullSize = runFlowPage.GetComponentByID<SilverImage>("9a655e69-9594-4ce2-9c3d-e61197d45f8a");

            SilverImage imageFromURL;
            imageFromURL = runFlowPage.GetComponentByID<SilverImage>("44b54956-37ed-43c6-b984-83cff4b45d63");
            imageFromURL.SetSizeToImage(new System.Drawing.SizeF(300, 244));

            SilverImage imageFromURLWithFullSize;
            imageFromURLWithFullSize = runFlowPage.GetComponentByID<SilverImage>("5f08611d-8147-4bc8-9053-61072af8f311");

            SilverImage imageFromLibrary;
            imageFromLibrary = runFlowPage.GetComponentByID<SilverImage>("b8b05b3b-ce26-4b10-97e5-92f9f585957b");
            imageFromLibrary.SetSizeToImage(new System.Drawing.SizeF(32, 32));

            SilverImage imageFromLibraryWithFullSize;
            imageFromLibraryWithFullSize = runFlowPage.GetComponentByID<SilverImage>("52477f40-b7df-44af-8fda-9caa7c417de2");

            SilverImage imageWithFullSizeWithInjectFlowInDataField;
            // The data-flow image is the only control whose component id differs between this test
            // and the grid test.
            imageWithFullSizeWithInjectFlowInDataField = runFlowPage.GetComponentByID<SilverImage>("5b75c099-af49-4e35-80b3-6a9d3fb6cc25");

            // Here the three sized images expect different values from the grid test, while the
            // four full-size images expect the same sizes in both tests: 120 by 120, 128 by 128,
            // 46 by 46 and 220 by 310.
            imageFromFile.AssertImageSize(new System.Drawing.SizeF(133, 40.8f) , "Fail: Size of image labelled as 'Image From File (Size To Image - False)' does not matched");
            imageFromFileWithFullSize.AssertImageSize(new System.Drawing.SizeF(120, 120) , "Size of image labelled as 'Image With Full Size (Size To Image - True)' does not matched");
            imageFromURL.AssertImageSize(new System.Drawing.SizeF(47, 41), "Fail: Size of image labelled as 'Image From URL (Size To Image - False)' does not matched");
            imageFromURLWithFullSize.AssertImageSize(new System.Drawing.SizeF(128, 128) , "Size of image labelled as 'Image From URL (Size To Image - True)' does not matched");
            imageFromLibrary.AssertImageSize(new System.Drawing.SizeF(76, 76) , "Fail: Size of image labelled as 'Image From Library (Size To Image - False)' does not matched");
            imageFromLibraryWithFullSize.AssertImageSize(new System.Drawing.SizeF(46, 46) , "Size of image labelled as 'Image From Library (Size To Image - True)' does not matched");
            imageWithFullSizeWithInjectFlowInDataField.AssertImageSize(new System.Drawing.SizeF(220, 310) , "Size of image labelled as 'Full Size Image From Data Flow' does not matched");
        }
        )));

    }

     /// <summary>
     /// Repeats the size checks with the same six image ids and the same SetSizeToImage values, but
     /// with another flow, another data-flow image and different expected sizes for the three sized
     /// images.
     /// </summary>
     [Test()]
    public void ImageSizeTestOnGrid()
    {
        WebTestRunner.RunTest((Action<RemoteWebDriver>)((driver =>
        {


            //Open Flow
            string flowId;
            // A different flow id from the canvas test, although most component ids looked up
            // below match that test.
            flowId = "3e6e93c8-c06b-11e7-9c12-902b34b80ee3";
            var runFlowPage = new RunFlowPage(driver, flowId);

            //Set size to image
            SilverImage imageFromFile;
            imageFromFile = runFlowPage.GetComponentByID<SilverImage>("34a21729-c341-4f48-94e6-b6a539aa1a70");
            imageFromFile.SetSizeToImage(new System.Drawing.SizeF(410, 123));

            SilverImage imageFromFileWithFullSize;
            imageFromFileWithFullSize = runFlowPage.GetComponentByID<SilverImage>("9a655e69-9594-4ce2-9c3d-e61197d45f8a");

            SilverImage imageFromURL;
            imageFromURL = runFlowPage.GetComponentByID<SilverImage>("44b54956-37ed-43c6-b984-83cff4b45d63");
            imageFromURL.SetSizeToImage(new System.Drawing.SizeF(300, 244));

            SilverImage imageFromURLWithFullSize;
            imageFromURLWithFullSize = runFlowPage.GetComponentByID<SilverImage>("5f08611d-8147-4bc8-9053-61072af8f311");

            SilverImage imageFromLibrary;
            imageFromLibrary = runFlowPage.GetComponentByID<SilverImage>("b8b05b3b-ce26-4b10-97e5-92f9f585957b");
            imageFromLibrary.SetSizeToImage(new System.Drawing.SizeF(32, 32));

            SilverImage imageFromLibraryWithFullSize;
            imageFromLibraryWithFullSize = runFlowPage.GetComponentByID<SilverImage>("52477f40-b7df-44af-8fda-9caa7c417de2");

            SilverImage imageWithFullSizeWithInjectFlowInDataField;
            // Unlike the other images in this test, this id is not the one used for the data-flow
            // image in the canvas test.
            imageWithFullSizeWithInjectFlowInDataField = runFlowPage.GetComponentByID<SilverImage>("19064408-6562-4ed7-9c49-333029c4c1b0");
            
            // All three sized images are expected 97 high, with widths keeping the ratio of the
            // size passed: 97 × 410 / 123 ≈ 323.33, 97 × 300 / 244 ≈ 119.26 against the expected
            // 119.25, and 32 by 32 gives 97 by 97.
            imageFromFile.AssertImageSize(new System.Drawing.SizeF(323.33f, 97), "Fail: Size of image labelled as 'Image From File (Size To Image - False)' does not matched");
            // The full-size images expect the same values as in the canvas test, so only the sized
            // images depend on which flow is opened.
            imageFromFileWithFullSize.AssertImageSize(new System.Drawing.SizeF(120, 120), "Size of image labelled as 'Image With Full Size (Size To Image - True)' does not matched");
            imageFromURL.AssertImageSize(new System.Drawing.SizeF(119.25f, 97), "Fail: Size of image labelled as 'Image From URL (Size To Image - False)' does not matched");
            imageFromURLWithFullSize.AssertImageSize(new System.Drawing.SizeF(128, 128), "Size of image labelled as 'Image From URL (Size To Image - True)' does not matched");
            imageFromLibrary.AssertImageSize(new System.Drawing.SizeF(97, 97), "Fail: Size of image labelled as 'Image From Library (Size To Image - False)' does not matched");
            imageFromLibraryWithFullSize.AssertImageSize(new System.Drawing.SizeF(46, 46), "Size of image labelled as 'Image From Library (Size To Image - True)' does not matched");
            imageWithFullSizeWithInjectFlowInDataField.AssertImageSize(new System.Drawing.SizeF(220, 310), "Size of image labelled as 'Full Size Image From Data Flow' does not matched");
        }
        )));
    }

    #endregion
}
