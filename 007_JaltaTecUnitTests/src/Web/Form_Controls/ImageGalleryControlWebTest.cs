/*
 * Drives the image gallery form control through a browser with Selenium and NUnit, checking
 * viewing, zooming, stretching, searching, deleting, selecting, dialog preview, percentage
 * resizing and PDF display. Each test hands a lambda to WebTestRunner.LoginUserAndRunTest, which
 * supplies the RemoteWebDriver. Inside that lambda the test builds a 60-second WebDriverWait,
 * calls GoToImageGalleryFlow to open and run one named flow and, where the flow needs files, calls
 * UploadFiles to drop them into the dialog that appears. Elements are found with jQuery-style
 * selectors scoped by a control's element id, and the shown image or PDF is read from an iframe
 * inside the control. ResizeImagePercentagewise holds the dropdown-driven resize check that one
 * test repeats for several percentages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.Form_Controls
{
    /// <summary>
    /// The fixture holds no fields. Every value a test needs, such as the driver, the waits, the
    /// file lists and the measured sizes, lives inside that test's lambda, so the tests do not
    /// depend on each other's order.
    /// </summary>
    public class ImageGalleryControlWebTest
    {
        /// <summary>
        /// Runs once before any test in the fixture. If the configuration check throws, NUnit
        /// reports every test in the fixture as failed without running its body.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Walks one gallery through its whole viewing toolbar. It uploads two images, shows each
        /// one in the frame and checks the frame's src. It then records the iframe size as the
        /// "fit" baseline and compares the image size against it after 1:1 zoom, horizontal
        /// stretch, vertical stretch, 1:1 zoom again and zoom fit, in that order.
        /// </summary>
        [Test]
        void ImageGalleryWithViewMode()
        {
            // The lambda receives the browser driver that the runner prepares after login.
            // Everything inside runs against that one browser session.
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                // A 60-second wait is used for every positive lookup in this test. Slow loads are
                // tolerated up to that limit before a lookup gives up.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // Opens the folder tree, finds the flow by this exact name and runs it. The
                // element ids used in the selectors below belong to the form that this flow shows.
                GoToImageGalleryFlow(waitableDriver, driver, "ImageGalleryFlowWithoutInput");                

                // The selector uses jQuery-only pseudo-classes such as :visible, so it is not
                // plain CSS. The id prefix scopes every later lookup to this one gallery on the
                // form.
                IWebElement control = waitableDriver.GetElementByCssSelector("#14ea65a8-76b5-46b4-a239-cfc24760301d .imageGalleryContainer:visible");
                FrameworkUnitTestAssertion.AssertNotNull(control, "Fail : Image gallery control does not visible on the form.");

                IWebElement addImageLink = waitableDriver.GetElementByCssSelector("#14ea65a8-76b5-46b4-a239-cfc24760301d .addImageLink");
                FrameworkUnitTestAssertion.AssertNotNull(addImageLink, "Fail : Add image link does not found on the 'Image Gallery' control.");

                // The link is clicked through the helper rather than Selenium's Click.
                // UploadFiles, called next, expects a dialog titled "Files Upload(s)" to be open
                // as a result.
                WebElementHelper.ExecuteClickEvent(addImageLink, driver);
                // Full paths are given. UploadFiles reduces each one with Path.GetFileName, so for
                // example C:\Jellyfish.jpg becomes Jellyfish.jpg, and then looks for that name on
                // the upload dialog.
                List<string> fileNameList = new List<string>() {
                    @"C:\Jellyfish.jpg",
                    @"C:\Tulips.jpg"
                };
                // The count of 2 must not exceed the list length, because UploadFiles indexes the
                // list with ElementAt for each i below the count. The last argument is the
                // selector of the dialog's OK button, which UploadFiles clicks after both files
                // are dropped.
                UploadFiles(waitableDriver, driver, @"Files Upload(s)", 2, fileNameList, "#fileUploadbtnOk");
                
                // :eq(0) is jQuery's zero-based index, so this is the first div.image on the page,
                // not only inside this gallery. The order of thumbnails is taken to follow the
                // upload order, with Jellyfish first.
                IWebElement firstImage = waitableDriver.GetElementByCssSelector("div.image:eq(0)", false);
                FrameworkUnitTestAssertion.AssertNotNull(firstImage, "Fail : First uploaded image does not found on the image gallery control.");
                firstImage.Click();

                // The condition returns the first visible img inside the iframe's own document,
                // reached through jQuery .contents(). It returns null while no such image exists
                // or when the driver cannot execute scripts.
                IWebElement imageOnFrame = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        return (IWebElement)js.ExecuteScript($"return $('#14ea65a8-76b5-46b4-a239-cfc24760301d iframe').contents().find('img:visible')[0]");
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(imageOnFrame, "Fail : Image on image frame does not found");


                // Reads the src of the visible img inside the frame. ExecuteScript returns an
                // object, so the `as string` on the next line yields null for any non-string
                // result.
                object firstImageFilaName = driver.ExecuteScript($@"return $('#14ea65a8-76b5-46b4-a239-cfc24760301d iframe').contents().find('img:visible').attr('src')");
                string firstImageName = firstImageFilaName as string;
                // The check passes only for a non-empty src that contains Jellyfish.jpg in any
                // letter case. For example ".../files/JELLYFISH.JPG?v=1" passes, while null or ""
                // fail on the first half of the condition.
                FrameworkUnitTestAssertion.Assert(!String.IsNullOrEmpty(firstImageName) && firstImageName.IndexOf(@"Jellyfish.jpg", StringComparison.OrdinalIgnoreCase) > -1, $@"Fail : Image on image gallery frame not equal to as expected. Image source '{firstImageName}' should contains 'Jellyfish.jpg' as image name.");

                // The second thumbnail is taken with index 1 and, after its click, the frame must
                // switch its visible image to Tulips.jpg.
                IWebElement secondImage = waitableDriver.GetElementByCssSelector("div.image:eq(1):visible", false);
                FrameworkUnitTestAssertion.AssertNotNull(secondImage, "Fail : Second uploaded image does not found on the image gallery control.");
                secondImage.Click();

                imageOnFrame = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        // Unlike the first wait, this condition takes the first img in the frame
                        // without the :visible filter.
                        return (IWebElement)js.ExecuteScript($"return $('#14ea65a8-76b5-46b4-a239-cfc24760301d iframe').contents().find('img')[0]");
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(imageOnFrame, "Fail : Image on image frame does not found");

                // The src is read again after the switch. The same case-insensitive substring rule
                // as for the first image applies, now with Tulips.jpg.
                object secondImageFilaName = driver.ExecuteScript($@"return $('#14ea65a8-76b5-46b4-a239-cfc24760301d iframe').contents().find('img:visible').attr('src')");
                firstImageName = secondImageFilaName as string;
                FrameworkUnitTestAssertion.Assert(!String.IsNullOrEmpty(firstImageName) && firstImageName.IndexOf(@"Tulips.jpg", StringComparison.OrdinalIgnoreCase) > -1, $@"Fail : Image on image gallery frame not equal to as expected. Image source '{firstImageName}' should contains 'Tulips.jpg' as image name.");

                // The iframe element in the main page is measured here, before any zoom button is
                // pressed. Its height and width become the fixed baseline for every size
                // comparison that follows.
                IWebElement iFrame = waitableDriver.GetElementByCssSelector("#14ea65a8-76b5-46b4-a239-cfc24760301d iframe");
                FrameworkUnitTestAssertion.AssertNotNull(iFrame, "Fail : Image iframe does not found on the image gallery control.");
                // Size is the iframe's rendered size in pixels. For example, a 640x480 frame gives
                // height 480 and width 640 here.
                int initialIframeHeight = iFrame.Size.Height;
                int initialIframeWidth = iFrame.Size.Width;


                // The zoom control is expected to show the image at its natural size. The
                // assertion below therefore needs a picture larger than the frame in both
                // directions.
                IWebElement zoomImageSizeBtn = waitableDriver.GetElementByCssSelector("#14ea65a8-76b5-46b4-a239-cfc24760301d .zoomImageSize");
                FrameworkUnitTestAssertion.AssertNotNull(zoomImageSizeBtn, "Fail : Zoom image(i.e; 1:1 ratio) button does not found on the image gallery control.");
                zoomImageSizeBtn.Click();

                // The wait for an img inside the frame is repeated after each button press so that
                // the size reads below run against a loaded image.
                imageOnFrame = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        return (IWebElement)js.ExecuteScript($"return $('#14ea65a8-76b5-46b4-a239-cfc24760301d iframe').contents().find('img')[0]");
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(imageOnFrame, "Fail : Image on image frame does not found");
                
                // jQuery width() and height() return numbers. Selenium hands them back as long or
                // double, and Convert.ToInt32 accepts both, rounding a fractional double to the
                // nearest integer.
                int imageWidth = Convert.ToInt32(driver.ExecuteScript($"return $('#14ea65a8-76b5-46b4-a239-cfc24760301d iframe').contents().find('img').width()"));
                int imageHeight = Convert.ToInt32(driver.ExecuteScript($"return $('#14ea65a8-76b5-46b4-a239-cfc24760301d iframe').contents().find('img').height()"));
                // Both dimensions must exceed the baseline. For example, with a 640x480 frame an
                // image of 1024x768 passes, while 1024x400 fails because its height is not larger.
                FrameworkUnitTestAssertion.Assert(imageWidth > initialIframeWidth && imageHeight > initialIframeHeight, $@"Fail : Image does not zoom properly. Get image size (Height : {imageHeight}, Width : {imageWidth}) should be greater than fit image size (Height : {initialIframeHeight}, Width : {initialIframeWidth}).");

                //Check for horizontal zoom fit image goes more than iframe.                           
                IWebElement horizontalStreachBtn = waitableDriver.GetElementByCssSelector("#14ea65a8-76b5-46b4-a239-cfc24760301d .horizontalStreachContainer");
                // After a horizontal stretch the image is expected to fit the frame's width but
                // keep a height greater than the frame's. The two assertions below check each side
                // of that rule separately.
                FrameworkUnitTestAssertion.AssertNotNull(horizontalStreachBtn, "Fail : Horizontal streach image button does not found on the image gallery control.");
                horizontalStreachBtn.Click();

                imageOnFrame = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        return (IWebElement)js.ExecuteScript($"return $('#14ea65a8-76b5-46b4-a239-cfc24760301d iframe').contents().find('img')[0]");
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(imageOnFrame, "Fail : Image on image frame does not found");

                // Width and height are read from the first img in the frame, after the wait above
                // has confirmed that one exists.
                int imageWidthAfterHorizontalStreach = Convert.ToInt32(driver.ExecuteScript($"return $('#14ea65a8-76b5-46b4-a239-cfc24760301d iframe').contents().find('img').width()"));
                int imageHeightAfterHorizontalStreach = Convert.ToInt32(driver.ExecuteScript($"return $('#14ea65a8-76b5-46b4-a239-cfc24760301d iframe').contents().find('img').height()"));
                // Width may equal the baseline but must not exceed it. With a 640-pixel frame, 640
                // passes and 641 fails.
                FrameworkUnitTestAssertion.Assert(imageWidthAfterHorizontalStreach <= initialIframeWidth, $@"Fail : Image is not horizontally fit scroll bar still appear on it. After streaching horizontally image width '{imageWidthAfterHorizontalStreach}' still greater than fit image width '{initialIframeWidth}'.");
                // Height must stay strictly above the baseline. With a 480-pixel frame, 600 passes
                // and 480 fails.
                FrameworkUnitTestAssertion.Assert(imageHeightAfterHorizontalStreach > initialIframeHeight, $@"Fail : Vertical scroll bar does not appera as till we does not fit the image vertically. Received image height '{imageHeightAfterHorizontalStreach}' should be  greater than its fit image height '{initialIframeHeight}'.");

                //Check for vertical stretch                
                IWebElement verticalStreachBtn = waitableDriver.GetElementByCssSelector("#14ea65a8-76b5-46b4-a239-cfc24760301d .verticalStreachContainer");
                FrameworkUnitTestAssertion.AssertNotNull(verticalStreachBtn, "Fail : Vertical streach image button does not found on the image gallery control.");
                // The vertical stretch reverses the horizontal case: the height must fit within
                // the frame while the width stays larger than it.
                verticalStreachBtn.Click();

                imageOnFrame = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        return (IWebElement)js.ExecuteScript($"return $('#14ea65a8-76b5-46b4-a239-cfc24760301d iframe').contents().find('img')[0]");
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(imageOnFrame, "Fail : Image on image frame does not found");

                int imageWidthAfterVerticalStreach = Convert.ToInt32(driver.ExecuteScript($"return $('#14ea65a8-76b5-46b4-a239-cfc24760301d iframe').contents().find('img').width()"));
                int imageHeightAfterVerticalStreach = Convert.ToInt32(driver.ExecuteScript($"return $('#14ea65a8-76b5-46b4-a239-cfc24760301d iframe').contents().find('img').height()"));
                // Height must be at or below the baseline height captured before any zoom.
                FrameworkUnitTestAssertion.Assert(imageHeightAfterVerticalStreach <= initialIframeHeight, $@"Fail : Image is not vertically fit scroll bar still appear on it. After streaching vertically image height '{imageHeightAfterVerticalStreach}' still greater than fit image height '{initialIframeHeight}'.");
                // Width must be strictly greater than the baseline width after the vertical
                // stretch.
                FrameworkUnitTestAssertion.Assert(imageWidthAfterVerticalStreach > initialIframeWidth, $@"Fail : Image is not horizontally fit as earlier we fit the image horizontally, so not scrollbar is expected. But current image width '{imageWidthAfterVerticalStreach}' should be less than or equal to fit image width '{initialIframeWidth}'.");

                //check for zoom to 1:1 ratio                    
                zoomImageSizeBtn = waitableDriver.GetElementByCssSelector("#14ea65a8-76b5-46b4-a239-cfc24760301d .zoomImageSize");
                // The button is looked up again rather than reusing the earlier reference. The
                // same greater-in-both-dimensions rule as the first zoom check is applied
                // afterwards.
                FrameworkUnitTestAssertion.AssertNotNull(zoomImageSizeBtn, "Fail : Zoom image(i.e; 1:1 ratio) button does not found on the image gallery control.");
                zoomImageSizeBtn.Click();

                imageOnFrame = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        return (IWebElement)js.ExecuteScript($"return $('#14ea65a8-76b5-46b4-a239-cfc24760301d iframe').contents().find('img')[0]");
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(imageOnFrame, "Fail : Image on image frame does not found");

                imageWidth = Convert.ToInt32(driver.ExecuteScript($"return $('#14ea65a8-76b5-46b4-a239-cfc24760301d iframe').contents().find('img').width()"));
                imageHeight = Convert.ToInt32(driver.ExecuteScript($"return $('#14ea65a8-76b5-46b4-a239-cfc24760301d iframe').contents().find('img').height()"));
                // Repeats the first zoom check against the same baseline. Passing here shows that
                // the 1:1 view is reachable again after both stretch modes.
                FrameworkUnitTestAssertion.Assert(imageWidth > initialIframeWidth && imageHeight > initialIframeHeight, $@"Fail : Image does not zoom properly. Get image size (Height : {imageHeight}, Width : {imageWidth}) should be greater than fit image size (Height : {initialIframeHeight}, Width : {initialIframeWidth}).");

                //Check for zoom fit 
                IWebElement zoomFit = waitableDriver.GetElementByCssSelector("#14ea65a8-76b5-46b4-a239-cfc24760301d .zoomFit");
                // Zoom fit must bring both dimensions to or under the baseline. The variables
                // named for the horizontal stretch are reused here only to hold these new values.
                FrameworkUnitTestAssertion.AssertNotNull(zoomFit, "Fail : Zoom fit button does not found on the image gallery control.");
                zoomFit.Click();

                imageOnFrame = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        return (IWebElement)js.ExecuteScript($"return $('#14ea65a8-76b5-46b4-a239-cfc24760301d iframe').contents().find('img')[0]");
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(imageOnFrame, "Fail : Image on image frame does not found");


                imageWidthAfterHorizontalStreach = Convert.ToInt32(driver.ExecuteScript($"return $('#14ea65a8-76b5-46b4-a239-cfc24760301d iframe').contents().find('img').width()"));
                imageHeightAfterHorizontalStreach = Convert.ToInt32(driver.ExecuteScript($"return $('#14ea65a8-76b5-46b4-a239-cfc24760301d iframe').contents().find('img').height()"));
                // Both fit checks use "less than or equal", so an image sized exactly to the
                // frame, for example 640x480 in a 640x480 frame, passes.
                FrameworkUnitTestAssertion.Assert(imageHeightAfterHorizontalStreach <= initialIframeHeight, $@"Fail : Image is not vertically fit scroll bar still appear on it. After click on zoom fit button. Current image height '{imageHeightAfterHorizontalStreach}' still greater than fit image height '{initialIframeHeight}'.");
                FrameworkUnitTestAssertion.Assert(imageWidthAfterHorizontalStreach <= initialIframeWidth, $@"Fail : Image is not horizontally fit after click on zoom fit button. Current image width '{imageWidthAfterHorizontalStreach}' should be less than or equal to fit image width '{initialIframeWidth}'.");

            }, null, true, userName: "admin@company.example", password: "admin");
        }

        /// <summary>
        /// Uploads two images as flow input, types a search term into the gallery's search box and
        /// checks that exactly one visible thumbnail remains. That thumbnail's background-image URL
        /// must contain Tulips.jpg.
        /// </summary>
        [Test]
        void SearchInImageGalleryControl()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                GoToImageGalleryFlow(waitableDriver, driver, "ImageGalleryFlowWithFileData");
                List<string> fileNameList = new List<string>();
                fileNameList.Add(@"C:\Jellyfish.jpg");
                fileNameList.Add(@"C:\Tulips.jpg");
                // Here the files are dropped onto the flow's input dialog, titled "Flow Input
                // Data", rather than the gallery's own upload dialog. The run button is matched by
                // an id prefix (^=), since only the start of its id is fixed.
                UploadFiles(waitableDriver, driver, @"Flow Input Data", 2, fileNameList, @"input[id^='FlowInputDataDialogRunButton']");



                IWebElement control = waitableDriver.GetElementByCssSelector("#8574f8c0-15a5-46ff-ab3b-919de93372c5 .imageGalleryContainer:visible");
                FrameworkUnitTestAssertion.AssertNotNull(control, "Fail : Image gallery control does not visible on the form.");

                // Counts the visible thumbnails in this gallery before the search, through jQuery
                // .length.
                int initalImageCount = Convert.ToInt32(driver.ExecuteScript($"return $('#8574f8c0-15a5-46ff-ab3b-919de93372c5 .imageContainer .image:visible').length"));

                IWebElement searchBox = waitableDriver.GetElementByCssSelector("#8574f8c0-15a5-46ff-ab3b-919de93372c5 .imageGallerySearchBox input[type=text]:visible");
                FrameworkUnitTestAssertion.AssertNotNull(searchBox, "Fail : Image gallery search box does not found on the image gallery control.");

                // The search term is sent in lower case, followed by Enter.
                searchBox.SendKeys("tulips");
                searchBox.SendKeys(Keys.Enter);

                // A separate wait with a 2-second timeout is built for the lookup that expects no
                // match. The absence check is therefore bounded by 2 seconds rather than the 60
                // used for positive lookups.
                WebDriverWait waitNegativeResult = new WebDriverWait(driver, TimeSpan.FromSeconds(2));
                // The trailing false is passed through to the lookup helper along with the short
                // wait. The result is expected to be null.
                IWebElement searchedImageURl = waitNegativeResult.GetElementByCssSelector("#8574f8c0-15a5-46ff-ab3b-919de93372c5 .imageContainer .image[filename = 'Birds.jpg']:visible", false);

                FrameworkUnitTestAssertion.AssertIsNull(searchedImageURl, "Fail : After searching another image an unexpected image still visible on image gallery control.");

                int imageCountAfterSearch = Convert.ToInt32(driver.ExecuteScript($"return $('#8574f8c0-15a5-46ff-ab3b-919de93372c5 .imageContainer .image:visible').length"));
                // The search must leave exactly one visible thumbnail. With two uploads, a count
                // of 2 would mean nothing was filtered out, and 0 would mean the match itself was
                // hidden.
                FrameworkUnitTestAssertion.Assert(imageCountAfterSearch.Equals(1), $@"Fail : Iamge count after searched does not matched. Expected is '1' and actual is '{imageCountAfterSearch}'.");
                string url = driver.ExecuteScript($@"return $('#8574f8c0-15a5-46ff-ab3b-919de93372c5 .imageContainer .image:visible')[0].style.backgroundImage.replace(/.*\s?url\(['""]?/, '').replace(/['""]?\).*/, '')") as string;
                FrameworkUnitTestAssertion.Assert(!String.IsNullOrEmpty(url) && url.IndexOf(@"Tulips.jpg", StringComparison.OrdinalIgnoreCase) > -1, $@"Fail : Searched image on image gallery does not found. Image url '{url}' should contain the file name of image as 'Nature.jpg'.");

            }, null, true, userName: "admin@company.example", password: "admin");
        }


        /// <summary>
        /// Uploads two images and deletes the first through its delete icon and a confirmation
        /// dialog. It then checks that no visible Jellyfish.jpg thumbnail is left in the gallery.
        /// </summary>
        [Test]
        void DeleteImage()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToImageGalleryFlow(waitableDriver, driver, "ImageGalleryFlowWithFileData");
                List<string> fileNameList = new List<string>();
                fileNameList.Add(@"C:\Jellyfish.jpg");
                fileNameList.Add(@"C:\Tulips.jpg");
                UploadFiles(waitableDriver, driver, @"Flow Input Data", 2, fileNameList, @"input[id^='FlowInputDataDialogRunButton']");

                // The thumbnail must exist before its delete icon is looked for inside it.
                IWebElement firstImage = waitableDriver.GetElementByCssSelector("div.image:eq(0):visible", false);
                FrameworkUnitTestAssertion.AssertNotNull(firstImage, "Fail : First uploaded image does not found on the image gallery control.");

                IWebElement deleteIcon = waitableDriver.GetElementByCssSelector("div.image:eq(0):visible div.delete", false);
                FrameworkUnitTestAssertion.AssertNotNull(deleteIcon, "Fail : Delte icon does not found on the image of image gallery.");

                // The delete click is issued through jQuery in the page rather than through
                // Selenium's Click. It therefore does not depend on the icon being displayed or
                // interactable, which Selenium's Click requires.
                driver.ExecuteScript("$('div.image:eq(0):visible div.delete').click()");
                // The message-dialog overlay must appear before the Yes button is searched for.
                IWebElement deletePopUpDialog = waitableDriver.GetElementByCssSelector("div.message-dialog-overlay", false);
                FrameworkUnitTestAssertion.AssertNotNull(deletePopUpDialog, "Fail : Delete image dialog does not visible after click on delete icon of image.");

                // Only a visible Yes button inside a jQuery UI dialog is matched. Its Click
                // confirms the delete.
                IWebElement yesBtnOnDialog = waitableDriver.GetElementByCssSelector(".ui-dialog #btnYesDialog:visible");
                yesBtnOnDialog.Click();

                // A 2-second wait bounds the absence check below. The check assumes the first
                // thumbnail was Jellyfish.jpg, the first file dropped.
                WebDriverWait waitNegativeResult = new WebDriverWait(driver, TimeSpan.FromSeconds(2));
                IWebElement firstImageOnImageGallery = waitNegativeResult.GetElementByCssSelector("#8574f8c0-15a5-46ff-ab3b-919de93372c5 .imageContainer .image[filename = 'Jellyfish.jpg']:visible", false);
                FrameworkUnitTestAssertion.AssertIsNull(firstImageOnImageGallery, "Fail : Image still visible on image gallery control after deleting it.");

            }, null, true, userName: "admin@company.example", password: "admin");
        }

        /// <summary>
        /// Uploads two images through a multi-file upload control on a first form, moves on with
        /// the form's button, and checks that the gallery on the next form shows Jellyfish.jpg in
        /// its frame when its thumbnail is clicked.
        /// </summary>
        [Test]
        void ImageGalleryWithFileRefrence()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToImageGalleryFlow(waitableDriver, driver, "ImageGalleryFlowWithFileReferenceFlow");
                
                // The upload control lives in a different container id from the gallery checked
                // later, because it sits on the form shown before the gallery's form.
                IWebElement multiFileUploadControl = waitableDriver.GetElementByCssSelector($@"#4b99474b-35a8-47d4-9e45-26a53e6d8d1f .MultiFileUpload:visible");
                FrameworkUnitTestAssertion.AssertNotNull(multiFileUploadControl, "Fail : Multifile upload control not found on form.");
                multiFileUploadControl.Click();

                List<string> fileNameList = new List<string>();
                fileNameList.Add(@"C:\Jellyfish.jpg");
                fileNameList.Add(@"C:\Tulips.jpg");
                UploadFiles(waitableDriver, driver, @"Files Upload(s)", 2, fileNameList, "#fileUploadbtnOk");

                // The first button.buttonControl on the page is taken as the one that moves the
                // flow forward. After its click, the gallery container with the new id must become
                // visible.
                IWebElement doneButton = waitableDriver.GetElementByCssSelector("button.buttonControl");
                FrameworkUnitTestAssertion.AssertNotNull(doneButton, "Fail : Done button does not found on the form");
                doneButton.Click();

                IWebElement control = waitableDriver.GetElementByCssSelector("#bfc4895e-db5e-42d3-ba75-b95ff887ff38 .imageGalleryContainer:visible");
                FrameworkUnitTestAssertion.AssertNotNull(control, "Fail : Image gallery control does not visible on the form.");

                // The thumbnail is matched by its filename attribute rather than by position, so
                // upload order does not matter here.
                IWebElement firstImage = waitableDriver.GetElementByCssSelector("#bfc4895e-db5e-42d3-ba75-b95ff887ff38 .imageContainer .image[filename = 'Jellyfish.jpg']:visible", false);
                FrameworkUnitTestAssertion.AssertNotNull(firstImage, "Fail : Jellyfish image does not found on the image gallery control.");
                firstImage.Click();

                IWebElement imageOnFrame = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        return (IWebElement)js.ExecuteScript($"return $('#bfc4895e-db5e-42d3-ba75-b95ff887ff38 iframe').contents().find('img:visible')[0]");
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(imageOnFrame, "Fail : Birds mage on image frame does not found");
                
            }, null, true, userName: "admin@company.example", password: "admin");
        }

        /// <summary>
        /// Runs a flow whose gallery is already populated, with no upload step. It clicks
        /// thumbnails and waits each time for a visible img to appear in the control's iframe.
        /// </summary>
        [Test]
        public void ImageGalleryWithDocument()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToImageGalleryFlow(waitableDriver, driver, "Image Gallery With Document");

                IWebElement control = waitableDriver.GetElementByCssSelector("#8172bddb-0e0d-4ad5-99c3-6dfdfb5da425 .imageGalleryContainer:visible");
                FrameworkUnitTestAssertion.AssertNotNull(control, "Fail : Image gallery control does not visible on the form.");

                // :visible is applied before :eq(0), so this is the first visible thumbnail in
                // this gallery.
                IWebElement firstImage = waitableDriver.GetElementByCssSelector("#8172bddb-0e0d-4ad5-99c3-6dfdfb5da425 .imageContainer .image:visible:eq(0)", false);
                FrameworkUnitTestAssertion.AssertNotNull(firstImage, "Fail : First Panda image does not found on the image gallery control.");
                firstImage.Click();
                IWebElement imageOnFrame = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        return (IWebElement)js.ExecuteScript($"return $('#8172bddb-0e0d-4ad5-99c3-6dfdfb5da425 iframe').contents().find('img:visible')[0]");
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(imageOnFrame, "Fail : First Panda mage on image frame does not found");

                // The same selector as the first lookup is used. After the click, the frame is
                // again awaited for a visible img.
                IWebElement secondImage = waitableDriver.GetElementByCssSelector("#8172bddb-0e0d-4ad5-99c3-6dfdfb5da425 .imageContainer .image:visible:eq(0)", false);
                FrameworkUnitTestAssertion.AssertNotNull(secondImage, "Fail : Second TajMahal does not found on the image gallery control.");
                secondImage.Click();

                imageOnFrame = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        return (IWebElement)js.ExecuteScript($"return $('#8172bddb-0e0d-4ad5-99c3-6dfdfb5da425 iframe').contents().find('img:visible')[0]");
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(imageOnFrame, "Fail : Second TajMahal image on image frame does not found.");

            }, null, true, userName: "admin@company.example", password: "admin");
        }

        /// <summary>
        /// Like the document-based test, the gallery needs no upload, but a checkbox elsewhere on
        /// the form is clicked before its thumbnails are used. The flow supplies the images as file
        /// data.
        /// </summary>
        [Test]
        public void ImageGalleryWithDataFlowUsingFileDataType()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToImageGalleryFlow(waitableDriver, driver, "ImageGalleryWithDataFlowWithFileDataType");

                IWebElement control = waitableDriver.GetElementByCssSelector("#0b5025da-73b3-4ed1-a4e3-724be8ea16e1 .imageGalleryContainer:visible");
                FrameworkUnitTestAssertion.AssertNotNull(control, "Fail : Image gallery control does not visible on the form.");

                // A different element id from the gallery's is used, since the checkbox is a
                // separate control on the same form. The browser forwards a click on a label to
                // the input it is bound to.
                IWebElement yesImageSelectionCheckbox = waitableDriver.GetElementByCssSelector("#38c3634d-9735-4c9b-98f3-479e80533afc label");
                FrameworkUnitTestAssertion.AssertNotNull(yesImageSelectionCheckbox, "Fail : Checkbox element does not found on the form control.");
                yesImageSelectionCheckbox.Click();

                // Thumbnails are looked up only after the checkbox click. The first visible one is
                // opened in the frame.
                IWebElement firstImage = waitableDriver.GetElementByCssSelector("#0b5025da-73b3-4ed1-a4e3-724be8ea16e1 .imageContainer .image:visible:eq(0)", false);
                FrameworkUnitTestAssertion.AssertNotNull(firstImage, "Fail : First image does not found on the image gallery control.");
                firstImage.Click();

                IWebElement imageOnFrame = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        return (IWebElement)js.ExecuteScript($"return $('#0b5025da-73b3-4ed1-a4e3-724be8ea16e1 iframe').contents().find('img:visible')[0]");
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(imageOnFrame, "Fail : First image on image frame does not found");

                IWebElement secondImage = waitableDriver.GetElementByCssSelector("#0b5025da-73b3-4ed1-a4e3-724be8ea16e1 .imageContainer .image:visible:eq(0)", false);
                FrameworkUnitTestAssertion.AssertNotNull(secondImage, "Fail : Second image does not found on the image gallery control.");
                secondImage.Click();

                imageOnFrame = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        return (IWebElement)js.ExecuteScript($"return $('#0b5025da-73b3-4ed1-a4e3-724be8ea16e1 iframe').contents().find('img:visible')[0]");
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(imageOnFrame, "Fail : Second image on image frame does not found.");

            }, null, true, userName: "admin@company.example", password: "admin");
        }

        /// <summary>
        /// Same sequence as the file-data test, run against a flow that supplies its images as
        /// documents. It uses its own gallery and checkbox element ids.
        /// </summary>
        [Test]
        public void ImageGalleryWithDataFlowUsingDocumentType()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToImageGalleryFlow(waitableDriver, driver, "ImageGalleryWithDataFlowUsingDocumentType");

                IWebElement control = waitableDriver.GetElementByCssSelector("#7b66cffe-adeb-444b-aa92-fac579c1e4a4 .imageGalleryContainer:visible");
                FrameworkUnitTestAssertion.AssertNotNull(control, "Fail : Image gallery control does not visible on the form.");

                // The checkbox label is clicked first, matching the order used in the file-data
                // variant.
                IWebElement yesImageSelectionCheckbox = waitableDriver.GetElementByCssSelector("#0f8b3f7c-956e-4701-ab4c-dc1043aac3bc label");
                FrameworkUnitTestAssertion.AssertNotNull(yesImageSelectionCheckbox, "Fail : Checkbox element does not found on the form control.");
                yesImageSelectionCheckbox.Click();

                IWebElement firstImage = waitableDriver.GetElementByCssSelector("#7b66cffe-adeb-444b-aa92-fac579c1e4a4 .imageContainer .image:visible:eq(0)", false);
                FrameworkUnitTestAssertion.AssertNotNull(firstImage, "Fail : First image does not found on the image gallery control.");
                firstImage.Click();

                IWebElement imageOnFrame = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        return (IWebElement)js.ExecuteScript($"return $('#7b66cffe-adeb-444b-aa92-fac579c1e4a4 iframe').contents().find('img:visible')[0]");
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(imageOnFrame, "Fail : First image on image frame does not found");

                IWebElement secondImage = waitableDriver.GetElementByCssSelector("#7b66cffe-adeb-444b-aa92-fac579c1e4a4 .imageContainer .image:visible:eq(0)", false);
                FrameworkUnitTestAssertion.AssertNotNull(secondImage, "Fail : Second image does not found on the image gallery control.");
                secondImage.Click();

                imageOnFrame = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        return (IWebElement)js.ExecuteScript($"return $('#7b66cffe-adeb-444b-aa92-fac579c1e4a4 iframe').contents().find('img:visible')[0]");
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(imageOnFrame, "Fail : Second image on image frame does not found.");

            }, null, true, userName: "admin@company.example", password: "admin");
        }

        /// <summary>
        /// Checks selection mode. Two uploaded images are each marked through their select icon,
        /// the form's button is pressed, and the next form's gallery must show both Jellyfish.jpg
        /// and Tulips.jpg.
        /// </summary>
        [Test]
        void ImageGalleryWithAllowSelectionMode()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToImageGalleryFlow(waitableDriver, driver, "ImageGalleryFlowWithAllowSelectionMode");
                List<string> fileNameList = new List<string>();
                fileNameList.Add(@"C:\Jellyfish.jpg");
                fileNameList.Add(@"C:\Tulips.jpg");
                UploadFiles(waitableDriver, driver, @"Flow Input Data", 2, fileNameList, @"input[id^='FlowInputDataDialogRunButton']");

                IWebElement control = waitableDriver.GetElementByCssSelector("#416846e3-58cb-4a9b-8bc0-302a054a2d6f .imageGalleryContainer:visible");
                FrameworkUnitTestAssertion.AssertNotNull(control, "Fail : Image gallery control does not visible on the form.");

                IWebElement selectIcon = waitableDriver.GetElementByCssSelector("div.image:eq(0):visible div.select");
                FrameworkUnitTestAssertion.AssertNotNull(selectIcon, "Fail : Select icon does not found on the first image of image gallery.");

                // The select icon is clicked through jQuery in the page, as with the delete icon.
                // A div.selectedImage must then exist inside the same thumbnail.
                driver.ExecuteScript("$('div.image:eq(0):visible div.select').click()");
                IWebElement selectedFirstImage = waitableDriver.GetElementByCssSelector("div.image:eq(0):visible div.selectedImage");
                FrameworkUnitTestAssertion.AssertNotNull(selectedFirstImage, "Fail : First image does not select.");

                selectIcon = waitableDriver.GetElementByCssSelector("div.image:eq(1):visible div.select");
                FrameworkUnitTestAssertion.AssertNotNull(selectIcon, "Fail : Select icon does not found on the second image of image gallery.");

                // Repeats the selection for the thumbnail at index 1. The selectedImage marker is
                // checked inside that thumbnail only.
                driver.ExecuteScript("$('div.image:eq(1):visible div.select').click()");
                selectedFirstImage = waitableDriver.GetElementByCssSelector("div.image:eq(1):visible div.selectedImage");
                FrameworkUnitTestAssertion.AssertNotNull(selectedFirstImage, "Fail : First image does not select.");

                // Pressing the form button carries the selected images to the next form. That
                // form's gallery has a different container id, used in the lookups below.
                IWebElement button = waitableDriver.GetElementByCssSelector("button.buttonControl");
                FrameworkUnitTestAssertion.AssertNotNull(button, "Fail : Button control does not found on the form.");
                button.Click();


                control = waitableDriver.GetElementByCssSelector("#8b2397b0-d20b-4a80-9bfb-4cefa09bfd4b .imageGalleryContainer:visible");
                FrameworkUnitTestAssertion.AssertNotNull(control, "Fail : Image gallery control does not visible on the form.");


                // Both images are matched by filename attribute, so their order on the second form
                // does not matter.
                IWebElement jellyfishImage = waitableDriver.GetElementByCssSelector("#8b2397b0-d20b-4a80-9bfb-4cefa09bfd4b .imageContainer .image[filename = 'Jellyfish.jpg']:visible");
                FrameworkUnitTestAssertion.AssertNotNull(jellyfishImage, "Fail : Jellyfish image does not mapped on the second form image gallery control.");

                IWebElement tulipsImage = waitableDriver.GetElementByCssSelector("#8b2397b0-d20b-4a80-9bfb-4cefa09bfd4b .imageContainer .image[filename = 'Tulips.jpg']:visible");
                FrameworkUnitTestAssertion.AssertNotNull(tulipsImage, "Fail : Tulips image does not mapped on the second form image gallery control.");

            }, null, true, userName: "admin@company.example", password: "admin");
        }

        /// <summary>
        /// Runs a flow whose thumbnails open a jQuery UI preview dialog instead of the inline
        /// frame. For each image the test checks that the dialog's iframe src names the clicked
        /// file, then closes the dialog.
        /// </summary>
        [Test]
        public void ImageGalleryPreviewInDialog()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToImageGalleryFlow(waitableDriver, driver, "ImageGalleryPreviewInDialog");

                IWebElement control = waitableDriver.GetElementByCssSelector("#2226c406-b535-438f-9cca-0078870d978c .imageGalleryContainer:visible");
                FrameworkUnitTestAssertion.AssertNotNull(control, "Fail : Image gallery control does not visible on the form.");

                // Thumbnails in this mode carry the imageForDialogPreview class together with
                // image. The file is chosen by its filename attribute.
                IWebElement firstImage = waitableDriver.GetElementByCssSelector("#2226c406-b535-438f-9cca-0078870d978c .imageForDialogPreview.image[filename = 'Jellyfish.jpg']:visible");
                FrameworkUnitTestAssertion.AssertNotNull(firstImage, "Fail : First image does not found on the image gallery control.");
                firstImage.Click();

                IWebElement previewDialogJellyfishImage = waitableDriver.GetElementByCssSelector("div.ui-dialog .imagePreviewDialogContainer");
                FrameworkUnitTestAssertion.AssertNotNull(previewDialogJellyfishImage, "Fail : First selected image preview on dialog does not found.");

                IWebElement imageOnDialog = waitableDriver.GetElementByCssSelector("div.ui-dialog .imagePreviewDialogContainer iframe");
                FrameworkUnitTestAssertion.AssertNotNull(imageOnDialog, "Fail : Image on dialog does not found.");

                // The file name is read from the src of the iframe inside the dialog, not from an
                // img inside the iframe's document.
                object firstImageFilaName = driver.ExecuteScript($@"return $('div.ui-dialog .imagePreviewDialogContainer iframe').attr('src')");
                string firstImageName = firstImageFilaName as string;
                FrameworkUnitTestAssertion.Assert(!String.IsNullOrEmpty(firstImageName) && firstImageName.IndexOf(@"Jellyfish.jpg", StringComparison.OrdinalIgnoreCase) > -1, $@"Fail : Image on image gallery preview dialog not equal to as expected. Image source '{firstImageName}' should contains 'Jellyfish.jpg' as image name.");

                // The Close button is found by the text in its jQuery UI button span. :contains is
                // a substring test on that text.
                IWebElement closeBtnOnDialog = waitableDriver.GetElementByCssSelector("div.ui-dialog .ui-dialog-buttonset .ui-button-text:contains(Close)");
                FrameworkUnitTestAssertion.AssertNotNull(closeBtnOnDialog, "Fail : Close button on preview dialog does not found.");
                closeBtnOnDialog.Click();

                IWebElement secondImage = waitableDriver.GetElementByCssSelector("#2226c406-b535-438f-9cca-0078870d978c .imageForDialogPreview.image[filename = 'Tulips.jpg']:visible");
                FrameworkUnitTestAssertion.AssertNotNull(secondImage, "Fail : Second image does not found on the image gallery control.");
                secondImage.Click();

                // After Close, the second thumbnail must open a fresh preview whose iframe src
                // contains Tulips.jpg.
                imageOnDialog = waitableDriver.GetElementByCssSelector("div.ui-dialog .imagePreviewDialogContainer iframe");
                FrameworkUnitTestAssertion.AssertNotNull(imageOnDialog, "Fail : Image on dialog does not found.");

                firstImageFilaName = driver.ExecuteScript($@"return $('div.ui-dialog .imagePreviewDialogContainer iframe').attr('src')");
                firstImageName = firstImageFilaName as string;
                FrameworkUnitTestAssertion.Assert(!String.IsNullOrEmpty(firstImageName) && firstImageName.IndexOf(@"Tulips.jpg", StringComparison.OrdinalIgnoreCase) > -1, $@"Fail : Image on image gallery preview dialog not equal to as expected. Image source '{firstImageName}' should contains 'Tulips.jpg' as image name.");

            }, null, true, userName: "admin@company.example", password: "admin");
        }

        /// <summary>
        /// Uploads one image, opens it in the frame and runs the percentage-resize check six times
        /// in ascending order. Each call measures the iframe again, picks a value from the dropdown
        /// and compares the image size with the expectation for that value.
        /// </summary>
        [Test]
        void ImageResizeTestByPercentageValue()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                GoToImageGalleryFlow(waitableDriver, driver, "ImageGalleryFlowWithFileData");
                List<string> fileNameList = new List<string>();
                fileNameList.Add(@"C:\Jellyfish.jpg");
                // Only one file is uploaded, so the count of 1 matches the single-entry list.
                UploadFiles(waitableDriver, driver, @"Flow Input Data", 1, fileNameList, @"input[id^='FlowInputDataDialogRunButton']");

                IWebElement control = waitableDriver.GetElementByCssSelector("#8574f8c0-15a5-46ff-ab3b-919de93372c5 .imageGalleryContainer:visible");
                FrameworkUnitTestAssertion.AssertNotNull(control, "Fail : Image gallery control does not visible on the form.");

                IWebElement firstImage = waitableDriver.GetElementByCssSelector("div.image:eq(0):visible");
                FrameworkUnitTestAssertion.AssertNotNull(firstImage, "Fail : First uploaded image does not found on the image gallery control.");

                // The same thumbnail is looked up again without :visible and only checked for
                // existence. The click below goes to the element from the :visible lookup.
                IWebElement firstImageWithClickBind = waitableDriver.GetElementByCssSelector("div.image:eq(0)");
                FrameworkUnitTestAssertion.AssertNotNull(firstImageWithClickBind, "Fail : First uploaded image does not found on the image gallery control.");
                firstImage.Click();

                IWebElement imageOnFrame = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        return (IWebElement)js.ExecuteScript($"return $('#8574f8c0-15a5-46ff-ab3b-919de93372c5 iframe').contents().find('img:visible')[0]");
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(imageOnFrame, "Fail : Image on image frame does not found");

                // The id passed here must match the gallery's container id, because
                // ResizeImagePercentagewise builds all its selectors from it with a leading #.
                ResizeImagePercentagewise(waitableDriver, driver, "8574f8c0-15a5-46ff-ab3b-919de93372c5", 20);
                ResizeImagePercentagewise(waitableDriver, driver, "8574f8c0-15a5-46ff-ab3b-919de93372c5", 50);
                ResizeImagePercentagewise(waitableDriver, driver, "8574f8c0-15a5-46ff-ab3b-919de93372c5", 70);

                // 100 still goes through the tolerance branch. The image must come within 4 pixels
                // of the full iframe size in both directions.
                ResizeImagePercentagewise(waitableDriver, driver, "8574f8c0-15a5-46ff-ab3b-919de93372c5", 100);

                // 150 and 200 are the only values that take the "larger than the frame" branch in
                // ResizeImagePercentagewise.
                ResizeImagePercentagewise(waitableDriver, driver, "8574f8c0-15a5-46ff-ab3b-919de93372c5", 150);
                ResizeImagePercentagewise(waitableDriver, driver, "8574f8c0-15a5-46ff-ab3b-919de93372c5", 200);


            }, null, true, userName: "admin@company.example", password: "admin");

        }

        /// <summary>
        /// Feeds file data to a gallery configured for file references and expects an error dialog.
        /// The dialog must name the flow and carry a message containing the expected conversion
        /// error text.
        /// </summary>
        [Test]
        void FileDataInputToFileRefernceImageGalleryControl()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));


                GoToImageGalleryFlow(waitableDriver, driver, "FileReferenceImageGalleryWithFileDataInputFlow");
                List<string> fileNameList = new List<string>();
                fileNameList.Add(@"C:\Jellyfish.jpg");
                UploadFiles(waitableDriver, driver, @"Flow Input Data", 1, fileNameList, @"input[id^='FlowInputDataDialogRunButton']");

                // The error dialog is the expected outcome here. A missing dialog fails the test.
                IWebElement errorDialog = waitableDriver.GetElementByCssSelector(".error-dialog", false);
                FrameworkUnitTestAssertion.AssertNotNull(errorDialog, "Fail : Error dialog does not appear after giving file data type input to file reference type image gallery control.");

                // The row is found by a td whose text contains the flow name. :contains matches
                // any cell that includes that text.
                IWebElement selectedFlowDataTr = waitableDriver.GetElementByCssSelector(string.Format(".error-message tr td:contains('FileReferenceImageGalleryWithFileDataInputFlow')", "Message"), false);
                FrameworkUnitTestAssertion.AssertNotNull(selectedFlowDataTr, "Fail : Error flow name information not found on error dialog.");

                IWebElement errorMessageTrTd = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        // Finds the td whose text contains Message and returns its first sibling
                        // td, so the value cell of that label and value row is read.
                        return (IWebElement)js.ExecuteScript($@"return $('.error-message tr td:contains(Message)').siblings('td')[0]");
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(errorMessageTrTd, "Fail : An error message element does not visible on error dialog.");

                // Only a substring is required. The comparison below is OrdinalIgnoreCase, so
                // extra text around it, or a different letter case, still passes.
                string errorMessage = $@"Error Converting ImageInput [Parent None]. Error changing type from FileDataWithReferencePath:TorveNor";
                string actualErrorMessageInDialog = errorMessageTrTd.Text;
                FrameworkUnitTestAssertion.Assert(!String.IsNullOrEmpty(actualErrorMessageInDialog) && actualErrorMessageInDialog.IndexOf(errorMessage, StringComparison.OrdinalIgnoreCase) > -1, $@"Fail : Error dialog message '{actualErrorMessageInDialog}' does not contains the expected message '{errorMessage}'.");

            }, null, true, userName: "admin@company.example", password: "admin");
        }

        /// <summary>
        /// Checks that PDF files are shown in the gallery. It uploads one PDF as flow input, adds
        /// another through the gallery's own upload link, waits for each to load in the frame, and
        /// then searches for "topic", expecting only TrainingTopic.pdf to remain.
        /// </summary>
        [Test]
        void ImageGalleryWithPdfFileSupport()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToImageGalleryFlow(waitableDriver, driver, "ImageGalleryWithPdfFileSupport");

                List<string> fileNameList = new List<string>();
                fileNameList.Add(@"C:\TrainingTopic.pdf");
                UploadFiles(waitableDriver, driver, @"Flow Input Data", 1, fileNameList, @"input[id^='FlowInputDataDialogRunButton']");

                // The thumbnail for a PDF carries the PDF's file name in its filename attribute,
                // like an image.
                IWebElement uploadedImage = waitableDriver.GetElementByCssSelector(@"div.image[filename='TrainingTopic.pdf']:visible");
                FrameworkUnitTestAssertion.AssertNotNull(uploadedImage, "Fail : Uploaded pdf file image does not found on the image gallery control.");
                uploadedImage.Click();

                string pdfFileLoaded = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        // The filter keeps iframes whose src is truthy, that is present and
                        // non-empty, and [0] takes the first of them. The doubled braces are C#
                        // escapes that become single braces in the script.
                        object jsReturn = js.ExecuteScript($@"return $('#783e04de-311d-4aaa-acbc-c22044fe2212 iframe').filter(function(){{return $(this).attr('src')}})[0]");
                        // The condition returns null when the script result's string form is
                        // "undefined". Otherwise it returns a marker string, which the `as string`
                        // below turns into the non-null value that is asserted.
                        if (Convert.ToString(jsReturn) == "undefined")
                        {
                            return null;
                        }
                        else
                        {
                            return "Pdf file loaded successfully.";
                        }
                    }
                    return null;
                }) as string;
                FrameworkUnitTestAssertion.AssertNotNull(pdfFileLoaded, $@"Fail : Pdf file does not loaded on image gallery iframe element.");

                IWebElement pdfFileOnImageGalleryIframe = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        // Waits until an iframe in this gallery has a src containing the PDF's
                        // file name.
                        return (IWebElement)js.ExecuteScript($@"return $('#783e04de-311d-4aaa-acbc-c22044fe2212 iframe').filter(function(){{return $(this).attr('src').indexOf('TrainingTopic.pdf')>-1}})[0]");
                    }
                    return null;
                });

                FrameworkUnitTestAssertion.AssertNotNull(pdfFileOnImageGalleryIframe, "Fail : Pdf file does not visible on the image gallery control.");

                // The list is cleared and refilled so that the second upload drops only the new
                // PDF.
                fileNameList.Clear();
                //Add 'C-SharpFundamentals.pdf' pdf file using 'Add Image' button.
                fileNameList.Add(@"C:\C-SharpFundamentals.pdf");


                IWebElement control = waitableDriver.GetElementByCssSelector("#783e04de-311d-4aaa-acbc-c22044fe2212 .imageGalleryContainer:visible");
                FrameworkUnitTestAssertion.AssertNotNull(control, "Fail : Image gallery control does not visible on the form.");

                IWebElement addImageLink = waitableDriver.GetElementByCssSelector("#783e04de-311d-4aaa-acbc-c22044fe2212 .addImageLink");
                FrameworkUnitTestAssertion.AssertNotNull(addImageLink, "Fail : Add image link does not found on the 'Image Gallery' control.");

                // Opens the gallery's own upload dialog. From here UploadFiles uses the "Files
                // Upload(s)" title and its OK button instead of the flow input dialog.
                WebElementHelper.ExecuteClickEvent(addImageLink, driver);
                UploadFiles(waitableDriver, driver, @"Files Upload(s)", 1, fileNameList, "#fileUploadbtnOk");

                IWebElement uploadedPdfFileImageFromAddImageLink = waitableDriver.GetElementByCssSelector(@"div.image[filename='C-SharpFundamentals.pdf']:visible");
                FrameworkUnitTestAssertion.AssertNotNull(uploadedPdfFileImageFromAddImageLink, "Fail : Uploaded pdf file from 'Add Image' does not found on the image gallery control.");
                uploadedPdfFileImageFromAddImageLink.Click();

                pdfFileLoaded = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        object jsReturn = js.ExecuteScript($@"return $('#783e04de-311d-4aaa-acbc-c22044fe2212 iframe').filter(function(){{return $(this).attr('src')}})[0]");
                        if (Convert.ToString(jsReturn) == "undefined")
                        {
                            return null;
                        }
                        else
                        {
                            return "Pdf file loaded successfully.";
                        }
                    }
                    return null;
                }) as string;
                FrameworkUnitTestAssertion.AssertNotNull(pdfFileLoaded, $@"Fail : Pdf file does not loaded on image gallery iframe element.");

                pdfFileOnImageGalleryIframe = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        return (IWebElement)js.ExecuteScript($@"return $('#783e04de-311d-4aaa-acbc-c22044fe2212 iframe').filter(function(){{return $(this).attr('src').indexOf('C-SharpFundamentals.pdf')>-1}})[0]");
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(pdfFileOnImageGalleryIframe, "Fail : Pdf file does not visible on the image gallery control.");

                // Taken after both PDFs are in the gallery, so the expected value here is 2.
                int initalImageCount = Convert.ToInt32(driver.ExecuteScript($"return $('#783e04de-311d-4aaa-acbc-c22044fe2212 .imageContainer .image:visible').length"));

                IWebElement searchBox = waitableDriver.GetElementByCssSelector("#783e04de-311d-4aaa-acbc-c22044fe2212 .imageGallerySearchBox input[type=text]:visible");
                FrameworkUnitTestAssertion.AssertNotNull(searchBox, "Fail : Image gallery search box does not found on the image gallery control.");

                // "topic" matches TrainingTopic.pdf but not C-SharpFundamentals.pdf. The search
                // should therefore leave one thumbnail.
                searchBox.SendKeys("topic");
                searchBox.SendKeys(Keys.Enter);

                WebDriverWait waitNegativeResult = new WebDriverWait(driver, TimeSpan.FromSeconds(2));
                IWebElement searchedData = waitNegativeResult.GetElementByCssSelector("#783e04de-311d-4aaa-acbc-c22044fe2212 .imageContainer .image[filename = 'C-SharpFundamentals.pdf']:visible", false);
                FrameworkUnitTestAssertion.AssertIsNull(searchedData, "Fail : After searching another pdf file still visible on image gallery control.");

                int imageCountAfterSearch = Convert.ToInt32(driver.ExecuteScript($"return $('#783e04de-311d-4aaa-acbc-c22044fe2212 .imageContainer .image:visible').length"));
                // Two checks are made: the count must be exactly 1, and it must be smaller than
                // the count before the search. For example, 2 before and 1 after pass both.
                FrameworkUnitTestAssertion.Assert(imageCountAfterSearch.Equals(1), $@"Fail : Pdf files count after searched does not matched. Expected is '1' and actual is '{imageCountAfterSearch}'.");

                FrameworkUnitTestAssertion.Assert(imageCountAfterSearch < initalImageCount, $@"Fail : Pdf file does not searched properly. Pdf files count '{imageCountAfterSearch}' after searched should be less than the pdf files count '{initalImageCount}' added initally.");

                // jQuery .attr returns the data-imageurl of the first visible thumbnail. After the
                // search that is the only one left, and its URL must contain TrainingTopic.pdf.
                string url = driver.ExecuteScript($@"return $('#783e04de-311d-4aaa-acbc-c22044fe2212 .imageContainer .image:visible').attr('data-imageurl')") as string;
                FrameworkUnitTestAssertion.Assert(!String.IsNullOrEmpty(url) && url.IndexOf(@"TrainingTopic.pdf", StringComparison.OrdinalIgnoreCase) > -1, $@"Fail : Searched pdf file on image gallery does not found. Image url '{url}' should contain the file name of pdf file as 'TrainingTopic.pdf'.");

            }, null, true, userName: "admin@company.example", password: "admin");
        }

        /// <summary>
        /// Uploads two PDFs through a multi-file upload control on a first form, moves on with the
        /// form's button, and clicks each PDF thumbnail on the gallery of the next form.
        /// </summary>
        [Test]
        void PdfFileWithImageGalleryFileReferenceType()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToImageGalleryFlow(waitableDriver, driver, "PdfFileSupportOnImageGalleryFileReferenceType");

                IWebElement multiFileUploadControl = waitableDriver.GetElementByCssSelector($@"#07d39fb5-d05a-4f71-af9d-37de62f34776 .MultiFileUpload:visible");
                FrameworkUnitTestAssertion.AssertNotNull(multiFileUploadControl, "Fail : Multifile upload control not found on form.");
                multiFileUploadControl.Click();

                List<string> fileNameList = new List<string>();
                fileNameList.Add(@"C:\TrainingTopic.pdf");
                fileNameList.Add(@"C:\C-SharpFundamentals.pdf");
                // Both PDFs go through the "Files Upload(s)" dialog. The order in the list is the
                // order in which they are dropped.
                UploadFiles(waitableDriver, driver, @"Files Upload(s)", 2, fileNameList, "#fileUploadbtnOk");

                IWebElement doneButton = waitableDriver.GetElementByCssSelector("button.buttonControl");
                FrameworkUnitTestAssertion.AssertNotNull(doneButton, "Fail : Done button does not found on the form");
                doneButton.Click();

                IWebElement control = waitableDriver.GetElementByCssSelector("#c12b17a9-2ee8-4720-b6c5-76c5750adfc9 .imageGalleryContainer:visible");
                FrameworkUnitTestAssertion.AssertNotNull(control, "Fail : Image gallery control does not visible on the form.");

                IWebElement uploadedPdfFileImage = waitableDriver.GetElementByCssSelector(@"div.image[filename='TrainingTopic.pdf']:visible");
                FrameworkUnitTestAssertion.AssertNotNull(uploadedPdfFileImage, "Fail : Uploaded pdf file image does not found on the image gallery control.");
                uploadedPdfFileImage.Click();

                string pdfFileLoaded = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        // The condition checks only that some iframe in this gallery has a
                        // non-empty src. It does not check which file the src names.
                        object jsReturn = js.ExecuteScript($@"return $('#c12b17a9-2ee8-4720-b6c5-76c5750adfc9 iframe').filter(function(){{return $(this).attr('src')}})[0]");
                        if (Convert.ToString(jsReturn) == "undefined")
                        {
                            return null;
                        }
                        else
                        {
                            return "Pdf file loaded successfully.";
                        }
                    }
                    return null;
                }) as string;
                FrameworkUnitTestAssertion.AssertNotNull(pdfFileLoaded, $@"Fail : Pdf file does not loaded on image gallery iframe element.");

                IWebElement uploadedPdfFileImageFromAddImageLink = waitableDriver.GetElementByCssSelector(@"div.image[filename='C-SharpFundamentals.pdf']:visible");
                FrameworkUnitTestAssertion.AssertNotNull(uploadedPdfFileImageFromAddImageLink, "Fail : Uploaded pdf file from 'Add Image' does not found on the image gallery control.");
                // The second thumbnail is chosen by filename attribute. The same any-src wait
                // follows its click.
                uploadedPdfFileImageFromAddImageLink.Click();

                pdfFileLoaded = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        object jsReturn = js.ExecuteScript($@"return $('#c12b17a9-2ee8-4720-b6c5-76c5750adfc9 iframe').filter(function(){{return $(this).attr('src')}})[0]");
                        if (Convert.ToString(jsReturn) == "undefined")
                        {
                            return null;
                        }
                        else
                        {
                            return "Pdf file loaded successfully.";
                        }
                    }
                    return null;
                }) as string;
                FrameworkUnitTestAssertion.AssertNotNull(pdfFileLoaded, $@"Fail : Pdf file does not loaded on image gallery iframe element.");

            }, null, true, userName: "admin@company.example", password: "admin");
        }

        /// <summary>
        /// Selection mode with PDFs. Two PDFs are added through the gallery's upload link and both
        /// are marked, the form's button is pressed, and the next form's gallery must list both
        /// file names.
        /// </summary>
        [Test]
        void ImageGalleryPdfFileSupportWithAllowSelecionMode()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToImageGalleryFlow(waitableDriver, driver, "ImageGalleryPdfFileSupportWithAllowSelecionMode");

                IWebElement control = waitableDriver.GetElementByCssSelector("#068b91d5-c766-4d73-b9bf-d6006233b7b5 .imageGalleryContainer:visible");
                FrameworkUnitTestAssertion.AssertNotNull(control, "Fail : Image gallery control does not visible on the form.");

                IWebElement addImageLink = waitableDriver.GetElementByCssSelector("#068b91d5-c766-4d73-b9bf-d6006233b7b5 .addImageLink");
                FrameworkUnitTestAssertion.AssertNotNull(addImageLink, "Fail : Add image link does not found on the 'Image Gallery' control.");

                WebElementHelper.ExecuteClickEvent(addImageLink, driver);
                List<string> fileNameList = new List<string>();
                fileNameList.Add(@"C:\TrainingTopic.pdf");
                fileNameList.Add(@"C:\C-SharpFundamentals.pdf");
                UploadFiles(waitableDriver, driver, @"Files Upload(s)", 2, fileNameList, "#fileUploadbtnOk");

                IWebElement selectIconOnPdfImage = waitableDriver.GetElementByCssSelector("div.image:eq(0):visible div.select");
                FrameworkUnitTestAssertion.AssertNotNull(selectIconOnPdfImage, "Fail : Select icon for first pdf file image does not found on the image gallery control.");

                // Selected through jQuery in the page, as in the image selection test. A
                // div.selectedImage must then appear inside the first visible thumbnail.
                driver.ExecuteScript("$('div.image:eq(0):visible div.select').click()");
                IWebElement selectedFirstImage = waitableDriver.GetElementByCssSelector("div.image:eq(0):visible div.selectedImage");
                FrameworkUnitTestAssertion.AssertNotNull(selectedFirstImage, "Fail : First pdf file does not select.");

                selectIconOnPdfImage = waitableDriver.GetElementByCssSelector("div.image:eq(1):visible div.select");
                FrameworkUnitTestAssertion.AssertNotNull(selectIconOnPdfImage, "Fail : Select icon for second pdf file image does not found on the image gallery control.");

                driver.ExecuteScript("$('div.image:eq(1):visible div.select').click()");
                selectedFirstImage = waitableDriver.GetElementByCssSelector("div.image:eq(1):visible div.selectedImage");
                FrameworkUnitTestAssertion.AssertNotNull(selectedFirstImage, "Fail : Second pdf file does not select.");

                IWebElement button = waitableDriver.GetElementByCssSelector("button.buttonControl");
                FrameworkUnitTestAssertion.AssertNotNull(button, "Fail : Button control does not found on the form.");
                // Submitting carries the selection to the gallery with the second container id,
                // which is checked by filename below.
                button.Click();


                control = waitableDriver.GetElementByCssSelector("#cf9a2685-c91b-4073-9ee0-afa70a9f4226 .imageGalleryContainer:visible");
                FrameworkUnitTestAssertion.AssertNotNull(control, "Fail : Image gallery control does not visible on the form.");

                IWebElement pdfFileOnImageGallery = waitableDriver.GetElementByCssSelector("#cf9a2685-c91b-4073-9ee0-afa70a9f4226 .imageContainer .image[filename = 'C-SharpFundamentals.pdf']:visible");
                FrameworkUnitTestAssertion.AssertNotNull(pdfFileOnImageGallery, "Fail : 'C-SharpFundamentals.pdf' file does not mapped on the second form image gallery control.");

                IWebElement tulipsImage = waitableDriver.GetElementByCssSelector("#cf9a2685-c91b-4073-9ee0-afa70a9f4226 .imageContainer .image[filename = 'TrainingTopic.pdf']:visible");
                FrameworkUnitTestAssertion.AssertNotNull(tulipsImage, "Fail : 'TrainingTopic.pdf' file does not mapped on the second form image gallery control.");

            }, null, true, userName: "admin@company.example", password: "admin");
        }

        /// <summary>
        /// Adds two PDFs, opens each in the preview dialog, checks that the dialog iframe src names
        /// it and confirms it with the dialog's Select button. It then submits and checks both
        /// names on the next form.
        /// </summary>
        [Test]
        void PdfFilePreviewInDialog()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToImageGalleryFlow(waitableDriver, driver, "PdfFilePreviewInDialog");

                IWebElement control = waitableDriver.GetElementByCssSelector("#bfa69157-792e-40bb-a409-608c19b1e0cf .imageGalleryContainer:visible");
                FrameworkUnitTestAssertion.AssertNotNull(control, "Fail : Image gallery control does not visible on the form.");

                IWebElement addImageLink = waitableDriver.GetElementByCssSelector("#bfa69157-792e-40bb-a409-608c19b1e0cf .addImageLink");
                FrameworkUnitTestAssertion.AssertNotNull(addImageLink, "Fail : Add image link does not found on the 'Image Gallery' control.");

                WebElementHelper.ExecuteClickEvent(addImageLink, driver);
                List<string> fileNameList = new List<string>();
                fileNameList.Add(@"C:\TrainingTopic.pdf");
                fileNameList.Add(@"C:\C-SharpFundamentals.pdf");
                UploadFiles(waitableDriver, driver, @"Files Upload(s)", 2, fileNameList, "#fileUploadbtnOk");

                //Click for preview dialog on first image
                IWebElement pdfFile = waitableDriver.GetElementByCssSelector(@"div.image[filename='C-SharpFundamentals.pdf']:visible");
                FrameworkUnitTestAssertion.AssertNotNull(pdfFile, "Fail : First uploaded pdf file from 'Add Image' does not found on the image gallery control.");
                // C-SharpFundamentals.pdf is opened first here, by filename attribute, even though
                // it was dropped second.
                pdfFile.Click();

                IWebElement previewDialogForPdfFile = waitableDriver.GetElementByCssSelector("div.ui-dialog .imagePreviewDialogContainer");
                FrameworkUnitTestAssertion.AssertNotNull(previewDialogForPdfFile, "Fail : First selected pdf file preview on dialog does not found.");

                IWebElement pdfFileOnDialog = waitableDriver.GetElementByCssSelector("div.ui-dialog .imagePreviewDialogContainer iframe");
                FrameworkUnitTestAssertion.AssertNotNull(pdfFileOnDialog, "Fail : Pdf file  on dialog does not found.");

                object firstImageFilaName = driver.ExecuteScript($@"return $('div.ui-dialog .imagePreviewDialogContainer iframe').attr('src')");
                string firstImageName = firstImageFilaName as string;
                FrameworkUnitTestAssertion.Assert(!String.IsNullOrEmpty(firstImageName) && firstImageName.IndexOf(@"C-SharpFundamentals.pdf", StringComparison.OrdinalIgnoreCase) > -1, $@"Fail : Image on image gallery preview dialog not equal to as expected. Image source '{firstImageName}' should contains 'C-SharpFundamentals.pdf' as image name.");

                // The dialog's Select button, found by its label text, takes the place of the
                // select icon used in selection mode.
                IWebElement selectBtnOnDialog = waitableDriver.GetElementByCssSelector("div.ui-dialog .ui-dialog-buttonset .ui-button-text:contains(Select)");
                FrameworkUnitTestAssertion.AssertNotNull(selectBtnOnDialog, "Fail : Select button on preview dialog does not found.");
                selectBtnOnDialog.Click();

                IWebElement secondImage = waitableDriver.GetElementByCssSelector(@"div.image[filename='TrainingTopic.pdf']:visible");
                FrameworkUnitTestAssertion.AssertNotNull(secondImage, "Fail : Second uploaded pdf file from 'Add Image' does not found on the image gallery control.");
                secondImage.Click();

                previewDialogForPdfFile = waitableDriver.GetElementByCssSelector("div.ui-dialog .imagePreviewDialogContainer");
                FrameworkUnitTestAssertion.AssertNotNull(previewDialogForPdfFile, "Fail : First selected pdf file preview on dialog does not found.");

                pdfFileOnDialog = waitableDriver.GetElementByCssSelector("div.ui-dialog .imagePreviewDialogContainer iframe");
                FrameworkUnitTestAssertion.AssertNotNull(pdfFileOnDialog, "Fail : Pdf file  on dialog does not found.");

                firstImageFilaName = driver.ExecuteScript($@"return $('div.ui-dialog .imagePreviewDialogContainer iframe').attr('src')");
                firstImageName = firstImageFilaName as string;
                FrameworkUnitTestAssertion.Assert(!String.IsNullOrEmpty(firstImageName) && firstImageName.IndexOf(@"TrainingTopic.pdf", StringComparison.OrdinalIgnoreCase) > -1, $@"Fail : Image on image gallery preview dialog not equal to as expected. Image source '{firstImageName}' should contains 'TrainingTopic.pdf' as image name.");

                // The Select button is looked up again for the second dialog rather than reusing
                // the element from the first.
                selectBtnOnDialog = waitableDriver.GetElementByCssSelector("div.ui-dialog .ui-dialog-buttonset .ui-button-text:contains(Select)");
                FrameworkUnitTestAssertion.AssertNotNull(selectBtnOnDialog, "Fail : Select button on preview dialog does not found.");
                selectBtnOnDialog.Click();

                IWebElement button = waitableDriver.GetElementByCssSelector("button.buttonControl");
                FrameworkUnitTestAssertion.AssertNotNull(button, "Fail : Button control does not found on the form.");
                button.Click();

                // The same container id as the second form in the selection-mode PDF test. Both
                // PDFs are checked there by filename attribute.
                control = waitableDriver.GetElementByCssSelector("#cf9a2685-c91b-4073-9ee0-afa70a9f4226 .imageGalleryContainer:visible");
                FrameworkUnitTestAssertion.AssertNotNull(control, "Fail : Image gallery control does not visible on the form.");

                IWebElement pdfFileOnImageGallery = waitableDriver.GetElementByCssSelector("#cf9a2685-c91b-4073-9ee0-afa70a9f4226 .imageContainer .image[filename = 'C-SharpFundamentals.pdf']:visible");
                FrameworkUnitTestAssertion.AssertNotNull(pdfFileOnImageGallery, "Fail : 'C-SharpFundamentals.pdf' file does not mapped on the second form image gallery control.");

                IWebElement tulipsImage = waitableDriver.GetElementByCssSelector("#cf9a2685-c91b-4073-9ee0-afa70a9f4226 .imageContainer .image[filename = 'TrainingTopic.pdf']:visible");
                FrameworkUnitTestAssertion.AssertNotNull(tulipsImage, "Fail : 'TrainingTopic.pdf' file does not mapped on the second form image gallery control.");

            }, null, true, userName: "admin@company.example", password: "admin");
        }

        /// <summary>
        /// A flow supplies two PDFs once a checkbox label on the form is clicked. Clicking the
        /// first and second thumbnails must load frames whose src contains C-SharpFundamentals.pdf
        /// and TrainingTopic.pdf respectively, so the flow's order is part of the expectation.
        /// </summary>
        [Test]
        public void AddPdfFileUsingDataFlow()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToImageGalleryFlow(waitableDriver, driver, "UploadPdfFileUsingDataFlow");

                IWebElement control = waitableDriver.GetElementByCssSelector("#11eef7e9-2756-4625-abab-3ffd7f949cc0 .imageGalleryContainer:visible");
                FrameworkUnitTestAssertion.AssertNotNull(control, "Fail : Image gallery control does not visible on the form.");

                IWebElement yesImageSelectionCheckbox = waitableDriver.GetElementByCssSelector("#1800c7ab-2105-472f-9306-60cd67c4e703 label");
                FrameworkUnitTestAssertion.AssertNotNull(yesImageSelectionCheckbox, "Fail : Checkbox element does not found on the form control.");
                yesImageSelectionCheckbox.Click();

                IWebElement firstImage = waitableDriver.GetElementByCssSelector("#11eef7e9-2756-4625-abab-3ffd7f949cc0 .imageContainer .image:visible:eq(0)", false);
                FrameworkUnitTestAssertion.AssertNotNull(firstImage, "Fail : First Pdf file image does not found on the image gallery control.");
                firstImage.Click();

                IWebElement pdfFileOnImageFrameAfterClickImage = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        // Waits for an iframe whose src contains C-SharpFundamentals.pdf, the file
                        // expected at thumbnail index 0.
                        return (IWebElement)js.ExecuteScript($"return $('#11eef7e9-2756-4625-abab-3ffd7f949cc0 iframe').filter(function(){{return $(this).attr('src').indexOf('C-SharpFundamentals.pdf')>-1}})[0]");
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(pdfFileOnImageFrameAfterClickImage, "Fail : 'C-SharpFundamentals.pdf' pdf file does not visible on the image gallery control.");

                // Index 1 is used explicitly for the second thumbnail, and its frame must name
                // TrainingTopic.pdf.
                IWebElement secondImage = waitableDriver.GetElementByCssSelector("#11eef7e9-2756-4625-abab-3ffd7f949cc0 .imageContainer .image:visible:eq(1)", false);
                FrameworkUnitTestAssertion.AssertNotNull(secondImage, "Fail : Second image does not found on the image gallery control.");
                secondImage.Click();

                pdfFileOnImageFrameAfterClickImage = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        return (IWebElement)js.ExecuteScript($"return $('#11eef7e9-2756-4625-abab-3ffd7f949cc0 iframe').filter(function(){{return $(this).attr('src').indexOf('TrainingTopic.pdf')>-1}})[0]");
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(pdfFileOnImageFrameAfterClickImage, "Fail : 'TrainingTopic.pdf' pdf file does not visible on the image gallery control.");

            }, null, true, userName: "admin@company.example", password: "admin");
        }

        /// <summary>
        /// PDFs supplied as documents are identified by a documentId in their URLs rather than by
        /// file name. Each thumbnail is opened and selected, the form is submitted, and the next
        /// form's gallery must hold both documents.
        /// </summary>
        [Test]
        public void PdfFileAsDoumentOnImageGallery()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToImageGalleryFlow(waitableDriver, driver, "PdfFileAsDocumentWithImageGallery");

                IWebElement control = waitableDriver.GetElementByCssSelector("#701d9d1e-8f9d-4891-b963-c901632bd43a .imageGalleryContainer:visible");
                FrameworkUnitTestAssertion.AssertNotNull(control, "Fail : Image gallery control does not visible on the form.");

                IWebElement firstImage = waitableDriver.GetElementByCssSelector("#701d9d1e-8f9d-4891-b963-c901632bd43a .imageContainer .image:visible:eq(0)", false);
                FrameworkUnitTestAssertion.AssertNotNull(firstImage, "Fail : First pdf file document(TrainingTopic.pdf) image does not found on the image gallery control.");
                firstImage.Click();

                // The id is matched as a documentId= fragment of the iframe src. It must equal the
                // id of a document the flow actually supplies.
                string firstDocumentId = $"f4f411e6-3c86-11e7-9bfd-902b34b80ee3";
                IWebElement firstPdfFileDocumentOnImage = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        // The filter reads each iframe's src and keeps the one containing
                        // documentId= followed by the first id. [0] takes the first match.
                        return (IWebElement)js.ExecuteScript($"return $('#701d9d1e-8f9d-4891-b963-c901632bd43a iframe').filter(function(){{return $(this).attr('src').indexOf('documentId={firstDocumentId}')>-1}})[0]");
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(firstPdfFileDocumentOnImage, "Fail : First pdf file document(TrainingTopic.pdf) on image frame does not found");

                IWebElement selectIconOnPdfImage = waitableDriver.GetElementByCssSelector("div.image:eq(0):visible div.select");
                FrameworkUnitTestAssertion.AssertNotNull(selectIconOnPdfImage, "Fail : Select icon for first pdf file image does not found on the image gallery control.");

                // The first document is selected through jQuery in the page. No selectedImage
                // marker is asserted in this test.
                driver.ExecuteScript("$('div.image:eq(0):visible div.select').click()");

                IWebElement secondDocumentImage = waitableDriver.GetElementByCssSelector("#701d9d1e-8f9d-4891-b963-c901632bd43a .imageContainer .image:visible:eq(1)", false);
                FrameworkUnitTestAssertion.AssertNotNull(secondDocumentImage, "Fail : Second pdf file document(C-SharpFundamentals.pdf) image does not found on the image gallery control.");
                secondDocumentImage.Click();

                string secondDocumentId = $"09c40eb4-3c87-11e7-9bfd-902b34b80ee3";
                firstPdfFileDocumentOnImage = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        return (IWebElement)js.ExecuteScript($"return $('#701d9d1e-8f9d-4891-b963-c901632bd43a iframe').filter(function(){{return $(this).attr('src').indexOf('documentId={secondDocumentId}')>-1}})[0]");
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(firstPdfFileDocumentOnImage, "Fail : Second pdf file document(C-SharpFundamentals.pdf) on image frame does not found");


                selectIconOnPdfImage = waitableDriver.GetElementByCssSelector("div.image:eq(1):visible div.select");
                FrameworkUnitTestAssertion.AssertNotNull(selectIconOnPdfImage, "Fail : Select icon for first pdf file image does not found on the image gallery control.");
                // Both thumbnails are selected before the button is pressed, so both documents
                // must be carried to the next form.
                driver.ExecuteScript("$('div.image:eq(1):visible div.select').click()");

                IWebElement button = waitableDriver.GetElementByCssSelector("button.buttonControl");
                FrameworkUnitTestAssertion.AssertNotNull(button, "Fail : Button control does not found on the form.");
                button.Click();

                control = waitableDriver.GetElementByCssSelector("#9118dc71-1982-4c67-925e-91741ae6d5fb .imageGalleryContainer:visible");
                FrameworkUnitTestAssertion.AssertNotNull(control, "Fail : Image gallery control does not visible on the form.");

                IWebElement pdfFileOnImageGallery = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        // On the next form, documents are recognised by the data-imageurl
                        // attribute of each .image element, which must contain the documentId
                        // fragment.
                        return (IWebElement)js.ExecuteScript($"return $('#9118dc71-1982-4c67-925e-91741ae6d5fb .image').filter(function(){{return $(this).attr('data-imageurl').indexOf('documentId={firstDocumentId}')>-1}})[0]");
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(pdfFileOnImageGallery, "Fail : 'TrainingTopic.pdf' file does not mapped on the second form image gallery control.");

                IWebElement sencondPdfFileOnImageGallery = waitableDriver.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        return (IWebElement)js.ExecuteScript($"return $('#9118dc71-1982-4c67-925e-91741ae6d5fb .image').filter(function(){{return $(this).attr('data-imageurl').indexOf('documentId={secondDocumentId}')>-1}})[0]");
                    }
                    return null;
                });

                FrameworkUnitTestAssertion.AssertNotNull(sencondPdfFileOnImageGallery, "Fail : 'C-SharpFundamentals.pdf' file does not mapped on the second form image gallery control.");

            }, null, true, userName: "admin@company.example", password: "admin");
        }

        /// <summary>
        /// Opens the "Image Gallery Folder" under "Unit Tests" in the folder tree, finds the
        /// designer element with the given flow name, and clicks its "Run Flow" action. The folder
        /// must be open before the search, because the search runs against what the tree has
        /// revealed.
        /// </summary>
        void GoToImageGalleryFlow(WebDriverWait waitableDriver, RemoteWebDriver driver, string flowName)
        {
            FolderTreeCommandHandler fdh = new FolderTreeCommandHandler(driver);
            // Expand, Click and Execute are chained on the handler, and nothing happens in the
            // browser until Execute runs the queued steps.
            fdh.Expand("Unit Tests").Click("Image Gallery Folder").Execute();

            WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, flowName);

            // The action element is returned by name and clicked here. The flow's first form or
            // input dialog appears after this click.
            IWebElement baseFlowAction = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
            baseFlowAction.Click();
        }

        /// <summary>
        /// Waits for the dialog with the given title and drops the first filesCount paths onto it
        /// one at a time. After each drop it checks that the file's bare name shows as a label, and
        /// finally clicks the button matched by the given selector. filesCount above the list
        /// length makes ElementAt throw ArgumentOutOfRangeException, and a smaller count leaves the
        /// extra paths unused.
        /// </summary>
        void UploadFiles(WebDriverWait waitableDriver, RemoteWebDriver driver, string fileDialogTitle, int filesCount, List<string> fileNameList, string selectorForFileUploadButton)
        {
            IWebElement dialog = WebElementHelper.GetDialogByTitle(waitableDriver, fileDialogTitle, true);

            //Drag and drop file on upload dialog
            IWebElement fileNameContainer = null;
            IWebElement labelName = null;
            string fileNameOnly = string.Empty;
            // Files are dropped in list order, so the first path ends up as the first upload.
            // Several tests rely on that order when they pick thumbnails by index.
            for (int i = 0; i < filesCount; i++)
            {
                WebElementHelper.DragAndDropFile(driver, dialog, fileNameList.ElementAt(i), 0, 0);
                // Path.GetFileName removes the directory, so C:\TrainingTopic.pdf becomes
                // TrainingTopic.pdf. That bare name is what the label must contain.
                fileNameOnly = Path.GetFileName(fileNameList.ElementAt(i));
                // The name is wrapped in single quotes inside :contains, so a file name containing
                // a single quote would break the selector. The check is a substring test on the
                // label text.
                labelName = waitableDriver.GetElementByCssSelector($@".commonFileUploadArea .FileNameContainerDiv label:contains('{fileNameOnly}'):visible", false);
                FrameworkUnitTestAssertion.AssertNotNull(labelName, $@"Fail : Name of uploaded file does not matched. File name should consist '{fileNameOnly}'.");
            }
            // The selector differs by dialog: #fileUploadbtnOk for the gallery's upload dialog,
            // and an id-prefix match for the flow input dialog's run button.
            IWebElement uploadedTitle = waitableDriver.GetElementByCssSelector(selectorForFileUploadButton);
            FrameworkUnitTestAssertion.AssertNotNull(uploadedTitle, "Fail : File upload ok button not found on file upload dialog.");
            uploadedTitle.Click();
        }

        /// <summary>
        /// Measures the control's iframe, picks the given percentage from the control's dropdown,
        /// then compares the image inside the frame with the expected size. Values 150 and 200 must
        /// produce an image larger than the frame, while every other value must land within 4
        /// pixels of the frame size scaled by the percentage.
        /// </summary>
        void ResizeImagePercentagewise(WebDriverWait waitableDriver, RemoteWebDriver driver, string idOfImageControl, int percentageValue)
        {
            // The iframe is measured again on every call, before the dropdown changes, so each
            // check uses the frame size at that moment rather than one taken at the start of the
            // test.
            IWebElement iFrame = waitableDriver.GetElementByCssSelector($"#{idOfImageControl} iframe");
            FrameworkUnitTestAssertion.AssertNotNull(iFrame, "Fail : Image iframe does not found on the image gallery control.");
            int initialIframeHeight = iFrame.Size.Height;
            int initialIframeWidth = iFrame.Size.Width;

            IWebElement percentageDropDown = waitableDriver.GetElementByCssSelector($"#{idOfImageControl} .dp-combobox");
            FrameworkUnitTestAssertion.AssertNotNull(percentageDropDown, "Fail : Dropdown list does not found on the image gallery control.");

            // The arrow span is clicked to open the list. The items are then found in
            // .dp-popup-layer rather than inside the control, so that lookup is not scoped by the
            // id.
            IWebElement dropdownListIconBtn = waitableDriver.GetElementByCssSelector($"#{idOfImageControl} .dp-combobox .arrow-down span");
            FrameworkUnitTestAssertion.AssertNotNull(dropdownListIconBtn, "Fail: Dropdown arrow button does not found on the dropdown list present on the image gallery control.");
            dropdownListIconBtn.Click();

            // For 50 the selector becomes :contains(50%), a substring test, so an item reading
            // 150% also contains the text.
            IWebElement percentageValueInDropdown = waitableDriver.GetElementByCssSelector($".dp-popup-layer .dp-combobox-item:contains({percentageValue}%)");
            FrameworkUnitTestAssertion.AssertNotNull(percentageValueInDropdown, "Fail : Percentage value in percentage dropdown list does not found.");
            percentageValueInDropdown.Click();

            // Integer division truncates. A 500x375 frame at 70% gives width 500*70/100 = 350 and
            // height 375*70/100 = 262 (262.5 cut down), and those are the targets for the 4-pixel
            // tolerance below.
            int imageHeightAfterResize = (initialIframeHeight * percentageValue) / 100;
            int imageWidthAfterResize = (initialIframeWidth * percentageValue) / 100;

            // Waits for a visible img inside the frame before its size is read, so that the resize
            // has an image to act on.
            IWebElement imageOnFrame = waitableDriver.UntilWithoutTimeout(d =>
            {
                IJavaScriptExecutor js = d as IJavaScriptExecutor;
                if (js != null)
                {
                    return (IWebElement)js.ExecuteScript($"return $('#{idOfImageControl} iframe').contents().find('img:visible')[0]");
                }
                return null;
            });
            FrameworkUnitTestAssertion.AssertNotNull(imageOnFrame, "Fail : Image on image frame does not found");

            int imageWidthActual = Convert.ToInt32(driver.ExecuteScript($"return $('#{idOfImageControl} iframe').contents().find('img').width()"));
            int imageHeightActual = Convert.ToInt32(driver.ExecuteScript($"return $('#{idOfImageControl} iframe').contents().find('img').height()"));

            // Only these two values take the "exceeds the frame" branch. Any other value,
            // including 100 or one such as 120, is compared against the scaled target instead.
            if (percentageValue == 150 || percentageValue == 200)
            {
                FrameworkUnitTestAssertion.Assert(imageHeightActual > initialIframeHeight, $@"Fail : If percentage value is more than 100% then there should be scroll bar to appear. Actual image height is '{imageHeightActual}' and height of image iframe is '{initialIframeHeight}'.");
                FrameworkUnitTestAssertion.Assert(imageWidthActual > initialIframeWidth, $@"Fail : If percentage value is more than 100% then there should be scroll bar to appear. Actual image width is '{imageWidthActual}' and width of image iframe is '{initialIframeWidth}'.");
            }
            else
            {
                // The allowed difference is 4 pixels either way. With a target height of 262, any
                // actual height from 258 to 266 passes.
                FrameworkUnitTestAssertion.Assert((Math.Abs(imageHeightActual - imageHeightAfterResize) <= 4), $@"Fail : Height of image does not resize according to '{percentageValue}' percentage value. Expeced height id '{imageHeightAfterResize}' and actual is '{imageHeightActual}'.");
                FrameworkUnitTestAssertion.Assert((Math.Abs(imageWidthActual - imageWidthAfterResize) <= 4), $@"Fail : Width of image does not resize according to '{percentageValue}' percentage value. Expeced height id '{imageWidthAfterResize}' and actual is '{imageWidthActual}'.");
            }
        }
    }
}
