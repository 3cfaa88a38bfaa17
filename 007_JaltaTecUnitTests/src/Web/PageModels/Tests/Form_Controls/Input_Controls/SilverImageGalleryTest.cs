// System
using System;

using System.Linq;

// Decisions
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;

using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
    /// <summary>
    /// Covers two image galleries on one flow form. One test checks selection counting, deletion
    /// and clearing, then a gallery filled at startup on the next form. The other checks the zoom
    /// and fit tools of each gallery's preview.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
    [TestFixture]
    class SilverImageGalleryTest
    {
        #region Constants

        /// <summary>
        /// Builds the expected selection summary; for example, a count of 2 gives "2 file(s)
        /// selected".
        /// </summary>
        private const string SELECTED_FILE_INFO_FORMAT = @"{0} file(s) selected";
        private const string C_DIRECTORY_PATH = @"C:\{0}";

        #endregion
        #region Setup/Teardown

        [OneTimeSetUp]
        public void Init()
        {
            // Runs once before either test, so the Selenium configuration is checked before any
            // browser session is started.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        #endregion
        #region Tests

        [Test]
        public void BasicTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Opened without user credentials; both tests load this same flow and look up the
                // same two gallery ids.
                RunFlowPage page = new RunFlowPage(driver, "64372bee-ebcd-11e7-9bf4-902b34ce825b");

                // Grabbing all the components
                SilverImageGallery gallery = page.GetComponentByID<SilverImageGallery>("ac12aa89-66d2-4ef0-b0ce-c575b4d8d978");
                // Selection is turned on for both page models before any selection call; only the
                // second gallery also previews in a dialog.
                gallery.AllowSelection = true;
                SilverImageGallery galleryToPreview = page.GetComponentByID<SilverImageGallery>("fb86762d-239a-4602-b55c-46e956630113");
                galleryToPreview.AllowSelection = true;
                galleryToPreview.PreviewInDialog = true;

                // Asserting that correct number of images are loaded
                int previewedImagesCount = gallery.GetAllImagesCount();
                // The first gallery is expected to start with exactly two images; later calls use
                // 1 and 2 as image positions.
                FrameworkUnitTestAssertion.Assert(previewedImagesCount == 2, $"Invalid number of images loaded, expected = {2}, actual = {previewedImagesCount}");

                // Preview First and Second Images
                FrameworkUnitTestAssertion.Assert(gallery.PreviewImage(1), "First image preview not loaded correctly");
                gallery.PreviewImage(1);
                // PreviewImage returns whether the preview loaded, so the call itself is the
                // assertion.
                FrameworkUnitTestAssertion.Assert(gallery.PreviewImage(2), "Second image preview not loaded correctly");

                // Select the first image and check the selection info
                gallery.ChangeImageSelection(1);
                string selectedImagesInfo = gallery.GetSelectionInfo();
                FrameworkUnitTestAssertion.Assert(selectedImagesInfo == string.Format(SELECTED_FILE_INFO_FORMAT, 1), "Selection info not updated, when first image is selected");

                // Select the second image and check the selection info
                gallery.ChangeImageSelection(2);
                selectedImagesInfo = gallery.GetSelectionInfo();
                FrameworkUnitTestAssertion.Assert(selectedImagesInfo == string.Format(SELECTED_FILE_INFO_FORMAT, 2), "Selection info not updated, when second image is selected.");

                // Select the first image again and check the selection info
                gallery.ChangeImageSelection(1);
                selectedImagesInfo = gallery.GetSelectionInfo();
                // Calling ChangeImageSelection(1) a second time is expected to unselect image 1.
                // Only image 2 stays selected, so the summary drops from 2 back to 1.
                FrameworkUnitTestAssertion.Assert(selectedImagesInfo == string.Format(SELECTED_FILE_INFO_FORMAT, 1), "Selection info not updated, when first image is selected");

                // Deleting the selected image
                gallery.ChangeImageSelection(1);
                // Image 1 is selected again, raising the count to 2, and then deleted. The summary
                // is expected to read 1 for the image that is still selected.
                gallery.DeleteImage(1);
                selectedImagesInfo = gallery.GetSelectionInfo();
                FrameworkUnitTestAssertion.Assert(selectedImagesInfo == string.Format(SELECTED_FILE_INFO_FORMAT, 1), "Selection info not updated, when first image is deleted.");

                // Clicking on the Clear Selection and checking selection info and no. of selected items
                gallery.ClearSelection();
                selectedImagesInfo = gallery.GetSelectionInfo();
                // After clearing, the summary is expected to be an empty string rather than "0
                // file(s) selected", and the selected count is expected to be 0.
                FrameworkUnitTestAssertion.Assert(selectedImagesInfo == string.Empty, "Selection info is not cleared on clear selection.");
                FrameworkUnitTestAssertion.Assert((gallery.GetSelectedImagesCount() == 0), "Image still selected after clicking on clear selection.");

                // Selecting the first image again after its deletion
                gallery.ChangeImageSelection(1);
                selectedImagesInfo = gallery.GetSelectionInfo();
                // After the deletion, position 1 refers to the image that is left, and selecting
                // it gives a count of 1.
                FrameworkUnitTestAssertion.Assert(selectedImagesInfo == string.Format(SELECTED_FILE_INFO_FORMAT, 1), "Selection info not updated, when first image of 'imageGallery' is selected.");

                // Selecting the first image in galleryToPreview
                galleryToPreview.ChangeImageSelection(1);
                selectedImagesInfo = galleryToPreview.GetSelectionInfo();
                // The second gallery keeps its own selection, so its count starts at 1 whatever
                // the first gallery holds.
                FrameworkUnitTestAssertion.Assert(selectedImagesInfo == string.Format(SELECTED_FILE_INFO_FORMAT, 1), "Selection info not updated, when first image of 'imageGalleryWithPreviewInDialog' is selected.");

                //So that others' test doesn't break 
                SilverButton continueButton = page.GetComponentByID<SilverButton>("b05e71fb-7933-41c8-8903-6edc39f155f6");
                continueButton.Click();
                // The next gallery id is looked up only after the submit completes, because it
                // belongs to the form that follows this one.
                page.WaitForFormSubmit();

                // Asserting that correct number of images are loaded
                SilverImageGallery galleryDataflowAtStartup = page.GetComponentByID<SilverImageGallery>("645c24a7-558c-4b93-bd19-55702f26fb0f");
                var actual = galleryDataflowAtStartup.GetAllImagesCount();
                // The gallery filled from the data flow at form startup is also expected to hold
                // two images and preview its first one.
                FrameworkUnitTestAssertion.Assert(actual == 2, $"Fail: Invalid number of images loaded from data flow at form startup, expected count is '2' but getting {actual} ");
                FrameworkUnitTestAssertion.Assert(galleryDataflowAtStartup.PreviewImage(1), "Fail: First image preview of 'imageGalleryDataflowAtStartup' not loaded");
            });
        }

        [Test]
        public void ImageZoomToolsTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "64372bee-ebcd-11e7-9bf4-902b34ce825b");
                // Grabbing all the components
                SilverImageGallery gallery = page.GetComponentByID<SilverImageGallery>("ac12aa89-66d2-4ef0-b0ce-c575b4d8d978");
                gallery.AllowSelection = true;
                SilverImageGallery galleryToPreview = page.GetComponentByID<SilverImageGallery>("fb86762d-239a-4602-b55c-46e956630113");
                galleryToPreview.AllowSelection = true;
                galleryToPreview.PreviewInDialog = true;

                FrameworkUnitTestAssertion.Assert(gallery.PreviewImage(1), "First image preview not loaded correctly");
                // Taken before any zoom change, this size is the baseline for the fit-to-frame
                // check at the end.
                var scrolledImageSize = gallery.GetPreviewImageSize();

                // Change sizes and check changed image
                gallery.ChangeImageSizeUsingDropDown("20%");
                // Each dropdown percentage is paired with its scale factor, for example "20%" with
                // 0.2; AssertPreviewImageSize does its own check rather than returning a result.
                gallery.AssertPreviewImageSize(0.2);
                gallery.ChangeImageSizeUsingDropDown("50%");
                gallery.AssertPreviewImageSize(0.5);
                gallery.ChangeImageSizeUsingDropDown("70%");
                gallery.AssertPreviewImageSize(0.7);
                gallery.ChangeImageSizeUsingDropDown("100%");
                gallery.AssertPreviewImageSize(1);
                gallery.ChangeImageSizeUsingDropDown("150%");
                gallery.AssertPreviewImageSize(1.5);
                gallery.ChangeImageSizeUsingDropDown("200%");
                gallery.AssertPreviewImageSize(2);

                // Read after the 200% step; this natural size is the expected result for the 1:1
                // fit.
                var naturalImageSize = gallery.GetNaturalSizeOfPreviewImage();

                // Fit to 'VerticalStretch'
                gallery.ChangeImageFit(ImageFit.VerticalStretch);
                // Every fit comparison allows up to 5 pixels of difference. For vertical stretch,
                // the image height must match the container's scroll height, so 600 against 597
                // passes and 600 against 594 fails.
                bool verticalStretched = Math.Abs(gallery.GetPreviewImageSize().Height - gallery.GetPreviewContainerScrollHeight()) <= 5;
                FrameworkUnitTestAssertion.Assert(verticalStretched, "VerticalStretch button not working correctly.");

                // Fit to 'HorizontalStretch'
                gallery.ChangeImageFit(ImageFit.HorizontalStretch);
                // For horizontal stretch, the same 5-pixel tolerance applies to the image width
                // against the container's scroll width.
                bool horizontalStretched = Math.Abs(gallery.GetPreviewImageSize().Width - gallery.GetPreviewContainerScrollWidth()) <= 5;
                FrameworkUnitTestAssertion.Assert(horizontalStretched, "HorizontalStretch button not working correctly.");

                // Fit to '1:1'
                gallery.ChangeImageFit(ImageFit.ActualSize);
                var imageSize = gallery.GetPreviewImageSize();
                // Both dimensions must be within 5 pixels of the natural size read earlier.
                bool actualSized = Math.Abs(imageSize.Height - naturalImageSize.Height) <= 5 && Math.Abs(imageSize.Width - naturalImageSize.Width) <= 5;
                FrameworkUnitTestAssertion.Assert(actualSized, "1:1 button not working correctly.");

                // Fit it 'FitToFrame'
                gallery.ChangeImageFit(ImageFit.FitToFrame);
                imageSize = gallery.GetPreviewImageSize();
                // Fitting to the frame is expected to bring the image back to the baseline size
                // taken before zooming, within 5 pixels on each side.
                bool frameFitted = Math.Abs(imageSize.Height - scrolledImageSize.Height) <= 5 && Math.Abs(imageSize.Width - scrolledImageSize.Width) <= 5;
                FrameworkUnitTestAssertion.Assert(frameFitted, "FitToFrame not working correctly.");

                FrameworkUnitTestAssertion.Assert(galleryToPreview.PreviewImage(1), "First image preview not loaded correctly");
                // Fresh baseline for the dialog gallery, taken right after its preview opens and
                // before any zoom.
                scrolledImageSize = galleryToPreview.GetPreviewImageSize();
                // Change sizes and check changed image
                galleryToPreview.ChangeImageSizeUsingDropDown("20%");
                galleryToPreview.AssertPreviewImageSize(0.2);
                galleryToPreview.ChangeImageSizeUsingDropDown("50%");
                galleryToPreview.AssertPreviewImageSize(0.5);
                galleryToPreview.ChangeImageSizeUsingDropDown("70%");
                galleryToPreview.AssertPreviewImageSize(0.7);
                galleryToPreview.ChangeImageSizeUsingDropDown("100%");
                galleryToPreview.AssertPreviewImageSize(1);
                galleryToPreview.ChangeImageSizeUsingDropDown("150%");
                galleryToPreview.AssertPreviewImageSize(1.5);
                galleryToPreview.ChangeImageSizeUsingDropDown("200%");
                galleryToPreview.AssertPreviewImageSize(2);

                naturalImageSize = galleryToPreview.GetNaturalSizeOfPreviewImage();

                // Fit to 'VerticalStretch'
                galleryToPreview.ChangeImageFit(ImageFit.VerticalStretch);
                // For the dialog gallery, the stretch checks compare against the natural size
                // rather than the container. After vertical stretch, the width must match the
                // natural width within 5 pixels.
                verticalStretched = Math.Abs(galleryToPreview.GetPreviewImageSize().Width - naturalImageSize.Width) <= 5;
                FrameworkUnitTestAssertion.Assert(verticalStretched, "VerticalStretch button not working correctly.");

                // Fit to 'HorizontalStretch'
                galleryToPreview.ChangeImageFit(ImageFit.HorizontalStretch);
                // After horizontal stretch, the height must match the natural height within the
                // same tolerance.
                horizontalStretched = Math.Abs(galleryToPreview.GetPreviewImageSize().Height - naturalImageSize.Height) <= 5;
                FrameworkUnitTestAssertion.Assert(horizontalStretched, "HorizontalStretch button not working correctly.");

                // Fit to '1:1'
                galleryToPreview.ChangeImageFit(ImageFit.ActualSize);
                imageSize = galleryToPreview.GetPreviewImageSize();
                actualSized = Math.Abs(imageSize.Height - naturalImageSize.Height) <= 5 && Math.Abs(imageSize.Width - naturalImageSize.Width) <= 5;
                FrameworkUnitTestAssertion.Assert(actualSized, "1:1 button not working correctly.");

                // Fit it 'FitToFrame'
                galleryToPreview.ChangeImageFit(ImageFit.FitToFrame);
                imageSize = galleryToPreview.GetPreviewImageSize();
                frameFitted = Math.Abs(imageSize.Height - scrolledImageSize.Height) <= 5 && Math.Abs(imageSize.Width - scrolledImageSize.Width) <= 5;
                // The failure message includes both the expected and the actual height and width,
                // so a mismatch shows how far the fit was off.
                FrameworkUnitTestAssertion.Assert(frameFitted, $"FitToFrame not working correctly, expected - {scrolledImageSize.Height} * {scrolledImageSize.Width}, actual - {imageSize.Height} * {imageSize.Width}.");
            });
        }
        #endregion
    }
}
