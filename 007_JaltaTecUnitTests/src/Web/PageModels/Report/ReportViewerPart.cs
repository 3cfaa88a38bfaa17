/*
 * Page model for a report viewer part. The component constructor locates the .ReportViewerPart
 * element inside the part layout and wraps it in a ReportViewer. Size, CSS and font checks all run
 * against that element or its preview panel. The second constructor leaves both properties unset
 * for subclasses that find the element another way.
 */
using System.Drawing;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.PageModels.Report.Common;

namespace JaltaTec.UnitTests.Web.PageModels.Report
{
    public class ReportViewerPart : BaseSilverPart
    {
        public IWebElement ReportViewerPartElement { get; set; }
        public ReportViewer ReportViewer { get; set; }

        public ReportViewerPart(BasePage page, string componentId)
            : base(page, componentId)
        {
            ReportViewerPartElement = FindElementByCss(SilverPartLayoutElement, ".ReportViewerPart", true);
            ReportViewer = new ReportViewer(page, ReportViewerPartElement);
        }

        /// <summary>
        /// With this constructor ReportViewerPartElement stays null until a subclass sets it, and
        /// GetSize, the CSS assertions and HasFontFamily all read it.
        /// </summary>
        public ReportViewerPart(BasePage page)
            : base(page, null)
        {
        }

        public Size GetSize()
        {
            return ReportViewerPartElement.Size;
        }

        public void AssertCSSStyleValue(string cssProperty, string cssValue, string failMessage)
        {
            AssertCssValue(ReportViewerPartElement, cssProperty, cssValue, failMessage);
        }

        private IWebElement ReportViewerPreviewPanel
        {
            get
            {
                // FindElement throws when the preview panel is missing, unlike the Safe lookups
                // used elsewhere.
                return ReportViewerPartElement.FindElement(By.ClassName("dp-reportrow-rightside"));
            }
        }

        public void AssertCssStylePreviewPanel(string cssProperty, string cssValue, string failMessage)
        {
            AssertCssValue(ReportViewerPreviewPanel, cssProperty, cssValue, failMessage);
        }

        public override bool HasFontFamily(string cssValue)
        {
            return HasFontFamily(ReportViewerPartElement, cssValue);
        }
    }
}
