/*
 * Drives an image gallery control: it counts, selects, deletes, previews, searches and uploads
 * images, and it measures the preview. Thumbnails sit in a container whose class depends on
 * PreviewInDialog. The preview is found either inside the control or on the whole page. Reads of
 * the preview image or body go through ImagePreviewFrame inside a using block. Selecting and
 * deleting from thumbnails require AllowSelection, and a deletion is finished by
 * ConfirmDeleteAction answering the warning dialog. Zoom and fit changes are passed to an
 * ImageZoomer made by the componentId constructor.
 */
using System;
using System.Drawing;
using TorveNor.Utilities.FrameworkUnitTests;
using System.Linq;
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Controls.File_Handling;
using JaltaTec.UnitTests.Web.Utilities;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverImageGallery : BaseDataControl
    {
        #region UIElements

        /// <summary>
        /// Selects both the thumbnail container class and where PreviewContainer is looked up.
        /// </summary>
        public bool PreviewInDialog { get; set; }
        /// <summary>
        /// Created only by the componentId constructor; ChangeImageFit and
        /// ChangeImageSizeUsingDropDown depend on it.
        /// </summary>
        private ImageZoomer imageZoomer;
        public bool AllowSelection { get; set; }
        #endregion



        #region Find UI Elements

        public IWebElement ControlHolder => this.ControlLayoutElement;

        private IWebElement ImageThumbnailContainer
        {
            get
            {
                // The class is chosen from PreviewInDialog only on a fresh lookup; while the
                // cached element is still attached, changing PreviewInDialog has no effect here.
                if (this._imageThumbnailContainer == null || this._imageThumbnailContainer.IsStale())
                {
                    string cssClass = this.PreviewInDialog
                        ? "imageContainerForDialogPreview"
                        : "imageContainer";
                    this._imageThumbnailContainer =
                        this.ControlLayoutElement.FindElement(By.ClassName(cssClass));
                }
                return this._imageThumbnailContainer;
            }
        }
        private IWebElement _imageThumbnailContainer;

        public IWebElement PreviewContainer
        {
            get
            {
                // In dialog mode the preview is searched on the whole page through the driver, and
                // the lookup is repeated on every read.
                if (this.PreviewInDialog)
                {
                    return _driver.FindElement(By.ClassName("imagePreviewDialogContainer"));
                }
                else
                {
                    if (this._previewContainer == null  || this._previewContainer.IsStale())
                    {
                        this._previewContainer = this.ControlLayoutElement.FindElement(By.ClassName("previewContainer"));

                    }
                    return this._previewContainer;
                }


            }
        }

        private IWebElement _previewContainer;


        private IWebElement SelectionInfoElem
        {
            get
            {
                if (this._selectionInfoElem == null || this._selectionInfoElem.IsStale())
                {
                    // FindElementSafe means this may return null when no selection-info area is
                    // rendered; GetSelectionInfo and ClearSelection read it.
                    this._selectionInfoElem = this.ControlLayoutElement.FindElementSafe(By.ClassName("selectionInfo"));
                }
                return this._selectionInfoElem;
            }
        }
        private IWebElement _selectionInfoElem;

        private IWebElement AddImageLink
        {
            get
            {
                if (this._addImageLink == null || this._addImageLink.IsStale())
                {
                    this._addImageLink = this.ControlLayoutElement.FindElementSafe(By.ClassName("addImageLink"));
                }
                return this._addImageLink;
            }
        }
        private IWebElement _addImageLink;
        

        private IWebElement SearchBox
        {
            get
            {
                if (this._searchBox == null || this._searchBox.IsStale())
                {
                    this._searchBox = this.ControlLayoutElement.FindElementSafe(By.CssSelector(".imageGallerySearchBox > input"));
                }
                return this._searchBox;
            }
        }

        private IWebElement _searchBox;

        private IDisposable ImagePreviewFrame()
        {
            // Callers hold this in a using block around each driver lookup meant for the preview's
            // iframe document.
            return new BaseFrameSwitcher(this._driver, this.PreviewContainer.FindElementSafe(By.TagName("iframe")));
        }

        #endregion

        #region Constructors

        public SilverImageGallery(BasePage page) : base(page)
        {
        }

        public SilverImageGallery(BasePage page, string componentId

    




        ) : base(page, componentId)

        {
            this.imageZoomer = new ImageZoomer(this);
        }
        #endregion


        public int GetAllImagesCount()
        {
            var imageCollection =
                this.ImageThumbnailContainer.FindElementsSafe(By.ClassName("image"));
            if (imageCollection != null)
            {
                // Hidden thumbnails are not counted, and a null result from FindElementsSafe
                // counts as 0.
                return imageCollection.Where(t => t.Displayed).Count();
            }
            else return 0;
        }

        public void AssertImagesCount(int expectedImagesCount, string message)
        {
            bool imagesCountAsExpected = false;
            // Polls for up to 5 seconds; the failure message reads the count again, so it may show
            // a later value than the last poll saw.
            WaitUntil(() =>
            {
                imagesCountAsExpected = GetAllImagesCount() == expectedImagesCount;
                return imagesCountAsExpected;
            }, TimeSpan.FromSeconds(5));
            if (!imagesCountAsExpected) throw new FrameworkAssertion($"{message}, expected images = {expectedImagesCount}, actual = {GetAllImagesCount()}");
        }

        public IWebElement GetImageThumbnailElement(int index)
        {
            var imageCollection = ImageThumbnailContainer.FindElements(By.ClassName("image"));
            // The index is 1-based: 1 gives the first thumbnail, and 0 or a value past the end
            // gives null. This collection includes hidden thumbnails, unlike GetAllImagesCount.
            return imageCollection?.ElementAtOrDefault(index - 1);
        }

        public bool PreviewImage(int index)
        {
            IWebElement imageThumbnailElement = this.GetImageThumbnailElement(index);
            imageThumbnailElement.Click();
            return this.IsPreviewLoaded();
        }

        private bool IsPreviewLoaded()
        {
            using (ImagePreviewFrame())
            {
                // Inside the preview frame, the image is found by its imageGalleryImgElement class
                // and its src is checked by Helpers.IsImageLoaded.
                IWebElement imageElement = this._driver.FindElementSafe(By.ClassName("imageGalleryImgElement"));
                return Helpers.IsImageLoaded(imageElement.GetAttribute("src"));
            }
        }

        public void ChangeImageSelection(int index)
        {
            if (!AllowSelection)
                throw new FrameworkAssertion("Image selection can be change only if AllowSelection is true.");
            IWebElement imageToSelect = this.GetImageThumbnailElement(index);
            if (imageToSelect != null)
            {
                // The select button is looked up only after hovering over the thumbnail; a missing
                // thumbnail or button leaves the method doing nothing.
                imageToSelect.Hover();
                var imageSelectbutton = imageToSelect.FindElementSafe(By.ClassName("select"));
                if (imageSelectbutton != null)
                {
                    imageSelectbutton.Click();
                }
            }
        }

        public void DeleteImage(int index)
        {
            if (!AllowSelection)
                throw new FrameworkAssertion("Image selection can be change only if AllowSelection is true.");
            IWebElement imageToDelete = this.GetImageThumbnailElement(index);
            if (imageToDelete != null)
            {
                imageToDelete.Hover();
                var imageDeletebutton = imageToDelete.FindElementSafe(By.ClassName("delete"));
                if (imageDeletebutton != null)
                {
                    imageDeletebutton.Click();
                    // The delete click is followed at once by answering the warning dialog.
                    this.ConfirmDeleteAction();
                }
            }
        }

        public void ConfirmDeleteAction()
        {
            // Finds the dialog titled Warning and clicks its Yes button if that button exists.
            var dialog = WebElementHelper.GetDialogByTitle(this.WaitableDriver, "Warning", true);
            dialog.FindElementSafe(By.Id("btnYesDialog"))?.Click();
        }

        public string GetSelectionInfo()
        {
            return this.SelectionInfoElem.FindElementSafe(By.ClassName("selectedImageInfo")).Text;
        }

        public void ClearSelection()
        {
            // Clicks the clear link only if it is present; otherwise nothing happens.
            var clearSelectionLink = this.SelectionInfoElem.FindElementSafe(By.ClassName("clearSelectionLink"));
            if (clearSelectionLink != null)
            {
                clearSelectionLink.Click();
            }
        }

        public Size GetPreviewImageSize()
        {
            using (this.ImagePreviewFrame())
            {
                // Reports the rendered size of the first img in the preview frame, and raises a
                // FrameworkAssertion when there is none.
                var img = this._driver.FindElementSafe(By.TagName("img"));
                if (img != null)
                {
                    return img.Size;
                }
                else
                    throw new FrameworkAssertion("No preview Image Found.");
            }
        }

        public Size GetNaturalSizeOfPreviewImage()
        {
            // Reads the natural sizes through a jQuery script on the iframe's contents, so no
            // frame switch is needed here; the values are the image's intrinsic pixel dimensions.
            var frame = this.PreviewContainer.FindElement(By.TagName("iframe"));
            if (frame != null)
            {
                int naturalHeight =
                    Convert.ToInt32(
                        this._driver.ExecuteScript(
                            "return $(arguments[0]).contents().find('img').prop('naturalHeight')", frame));
                int naturalWidth =
                    Convert.ToInt32(
                        this._driver.ExecuteScript(
                            "return $(arguments[0]).contents().find('img').prop('naturalWidth')", frame));
                return new Size(naturalWidth, naturalHeight);
            }
            else throw new FrameworkAssertion("No preview Image Found.");
        }

        public int GetSelectedImagesCount()
        {
            var imageSelectbuttonCollection =
                this.ImageThumbnailContainer.FindElementsSafe(By.CssSelector(".image > .select.active"));
            return imageSelectbuttonCollection?.Count ?? 0;
        }
        
        public int GetPreviewContainerScrollHeight()
        {
            using (this.ImagePreviewFrame())
            {
                var body = _driver.FindElement(By.TagName("body"));
                // The scroll size of the frame body includes content beyond its visible area.
                var heightAsPixels = Convert.ToInt32(_driver.ExecuteScript("return arguments[0].scrollHeight", body));
                return heightAsPixels;
            }
        }

        public int GetPreviewContainerScrollWidth()
        {
            using (this.ImagePreviewFrame())
            {
                var body = _driver.FindElement(By.TagName("body"));
                var widthAsPixels = Convert.ToInt32(_driver.ExecuteScript("return arguments[0].scrollWidth", body));
                return widthAsPixels;            
            }
        }

        public void AssertPreviewImageSize(double changeImageSizeByFactor)
        {
            // The rendered image size is read first, then the frame is entered again to read the
            // body's client size.
            var previewImgElementSize = GetPreviewImageSize();

            int previewContainerHeight;
            int previewContainerWidth;
            using (this.ImagePreviewFrame())
            {
                var body = _driver.FindElement(By.TagName("body"));
                previewContainerHeight = Convert.ToInt32(_driver.ExecuteScript("return arguments[0].clientHeight", body));
                previewContainerWidth = Convert.ToInt32(_driver.ExecuteScript("return arguments[0].clientWidth", body));
            }

            // The expected size is the body's client size times the factor, rounded by
            // Convert.ToInt32 half-to-even. A 600x400 body with factor 0.5 expects 300x200, and
            // 301 * 0.5 = 150.5 becomes 150.
            int expectedPreviewImageHeight = Convert.ToInt32(previewContainerHeight * changeImageSizeByFactor);
            int expectedPreviewImageWidth = Convert.ToInt32(previewContainerWidth * changeImageSizeByFactor);

            // Either axis off by more than 5 pixels fails: 297x203 passes against 300x200, while a
            // width of 306 fails.
            if ((Math.Abs(previewImgElementSize.Height - expectedPreviewImageHeight) > 5) ||
                (Math.Abs(previewImgElementSize.Width - expectedPreviewImageWidth) > 5))
            {
                throw new FrameworkAssertion($"Incorrect preview image size, expected - {expectedPreviewImageHeight} * {expectedPreviewImageWidth}, actual - {previewImgElementSize.Height} * {previewImgElementSize.Width}");
            }
        }

        public bool IsPreviewDialogOpen()
        {
            // The dialog container being present anywhere on the page counts as the dialog being
            // open.
            return this._driver.FindElementSafe(By.ClassName("imagePreviewDialogContainer")) != null;
        }

        public void ChangeImageSelectionFromPreviewDialog(int index)
        {
            // With no dialog open, clicking the thumbnail opens it first; the first
            // imageGallerybuttons element in the preview is then clicked.
            if (!IsPreviewDialogOpen())
            {
                this.GetImageThumbnailElement(index).Click();
            }
            var previewImgButton =
                this.PreviewContainer.FindElements(By.ClassName("imageGallerybuttons"))?.FirstOrDefault();
            if (previewImgButton != null)
            {
                previewImgButton.Click();
            }
        }

        public void ClosePreviewDialog()
        {
            if (IsPreviewDialogOpen())
            {
                // The last imageGallerybuttons element is clicked as the cancel control; when no
                // dialog is open, nothing happens.
                var iconsInDialog = PreviewContainer.FindElements(By.ClassName("imageGallerybuttons"));
                var cancelIcon = iconsInDialog?.LastOrDefault();
                cancelIcon?.Click();                
            }
        }

        public void DeleteImageFromPreviewDialog(int index)
        {
            if (!IsPreviewDialogOpen())
            {
                this.GetImageThumbnailElement(index).Click();
            }
            // When the delete button is found, its click is followed by the warning confirmation.
            var deletebutton = this.PreviewContainer.FindElementSafe(By.ClassName("dialogPreviewDelete"));
            if (deletebutton != null)
            {
                deletebutton.Click();
                this.ConfirmDeleteAction();
            }
        }

        public void ChangeImageFit(ImageFit imageFit)
        {
            this.imageZoomer.ChangeImageFit(imageFit);
        }

        public void ChangeImageSizeUsingDropDown(string sizeInPercent)
        {
            this.imageZoomer.ChangeImageSizeUsingDropDown(sizeInPercent);
        }

        public void AddFiles(string[] filePaths)
        {
            // The add link opens the upload dialog. Each file is dropped at offset 0,0 and
            // finishes uploading before the next one is sent, and then OK closes the dialog. An
            // empty array still opens the dialog and clicks OK.
            this.AddImageLink.Click();
            var uploadDialog = new FileUploadDialog(this,"File Upload");
            foreach (var filePath in filePaths)
            {
                uploadDialog.DragAndDropFile(filePath, 0, 0);
                uploadDialog.WaitTillUploadComplete();
            }

            uploadDialog.ClickOk();
        }

        public void SearchImage(string searchText)
        {
            // Clearing first makes the new text replace any earlier search, and Enter then submits
            // it.
            ClearSearchBox();
            SearchBox.SendKeys(searchText);
            SearchBox.SendKeys(Keys.Enter);
        }

        public void ClearSearchBox()
        {
            // Clear empties the value, and a Backspace keystroke is sent afterwards as well.
            SearchBox.Clear();
            SearchBox.SendKeys(Keys.Backspace);
        }
    }
}
