/*
 * Ways an image is sized inside its frame in control tests.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public enum ImageFit
    {
        ActualSize,
        VerticalStretch,
        HorizontalStretch,
        FitToFrame
    }
}
