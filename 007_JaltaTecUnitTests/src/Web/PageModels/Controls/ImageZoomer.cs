/*
 * Drives the image zoom toolbar of a SilverImageGallery in browser tests, either by clicking one
 * of four fit buttons or by choosing a size from the combo box. Every lookup starts from the
 * zoomer container, which is read from the gallery's preview dialog when the preview is open and
 * from the gallery's control holder otherwise. Each fit button is cached after it is found and
 * looked up again once the cached element is stale. The combo box is tied to the container it was
 * built on.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    internal class ImageZoomer
    {
        /// <summary>
        /// Owning gallery; its PreviewInDialog flag decides which part of the page holds the
        /// zoomer.
        /// </summary>
        SilverImageGallery imageGallery;

        IWebElement _container;
	    ComboBoxPageElement _dropdown;
	    IWebElement _dropdownContainer;
		IWebElement _fitToFrameElem;
	    IWebElement _verticalStretchElem;
	    IWebElement _horizontalStretchElem;
	    IWebElement _actualSizeElem;

	    public ImageZoomer(SilverImageGallery imageGallery)
	    {
		    this.imageGallery = imageGallery;
	    }
	    
		/// <summary>
		/// In dialog mode the container is searched anew on each access and may be null, so nothing
		/// is cached. Outside the dialog the element is cached and searched again when it is
		/// missing or stale.
		/// </summary>
		IWebElement Container
		{
			get
			{
				if (imageGallery.PreviewInDialog)
					return imageGallery.PreviewContainer?.FindElementSafe(By.ClassName("imageZoomer"));
				if(_container == null || _container.IsStale())
					_container = imageGallery.ControlHolder.FindElement(By.ClassName("imageZoomer"));
				return _container;
			}
		}

		ComboBoxPageElement DropDown
		{
			get
			{
				// The combo box is rebuilt whenever the container it was created for is replaced.
				var container = Container;
				if (_dropdown == null || !ReferenceEquals(_dropdownContainer, container))
				{
					_dropdownContainer = container;
					_dropdown = new ComboBoxPageElement(imageGallery, container);
				}
				return _dropdown;
			}
		}

		/// <summary>
		/// The four fit-button properties follow the same rule: search inside the current Container
		/// only when the cached element is null or stale, so repeated clicks reuse the element.
		/// </summary>
		IWebElement FitToFrameElem
		{
			get
			{
				if (_fitToFrameElem == null || _fitToFrameElem.IsStale())
				{
					_fitToFrameElem = Container.FindElement(By.ClassName("zoomFit"));
				}
				return _fitToFrameElem;
			}
		}

		IWebElement VerticalStretchElem
		{
			get
			{
				if (_verticalStretchElem == null || _verticalStretchElem.IsStale())
				{
					_verticalStretchElem = Container.FindElement(By.ClassName("verticalStreachContainer"));
				}
				return _verticalStretchElem;
			}
		}

		IWebElement HorizontalStretchElem
		{
			get
			{
				if (_horizontalStretchElem == null || _horizontalStretchElem.IsStale())
				{
					_horizontalStretchElem = Container.FindElement(By.ClassName("horizontalStreachContainer"));
				}
				return _horizontalStretchElem;
			}
		}

		IWebElement ActualSizeElem
		{
			get
			{
				if (_actualSizeElem == null || _actualSizeElem.IsStale())
				{
					_actualSizeElem = Container.FindElement(By.ClassName("zoomImageSize"));
				}
				return _actualSizeElem;
			}
		}

	    /// <summary>
	    /// An ImageFit value with no case below clicks nothing.
	    /// </summary>
	    public void ChangeImageFit(ImageFit imageFit)
	    {
		    switch (imageFit)
		    {
			    case ImageFit.ActualSize:
				    ActualSizeElem.Click();
				    break;
			    case ImageFit.VerticalStretch:
					VerticalStretchElem.Click();
				    break;
			    case ImageFit.HorizontalStretch:
					HorizontalStretchElem.Click();
				    break;
			    case ImageFit.FitToFrame:
				    FitToFrameElem.Click();
				    break;
			}
	    }
	    
	    public void ChangeImageSizeUsingDropDown(string size)
	    {
		    DropDown.SelectItem(size);
	    }
    }
}
