/*
 * Wraps a mobile report viewer component: the constructor finds the .mobileReportViewer element
 * inside the part layout and builds a MobileReportViewer on it, exposed through ReportViewer.
 */
using JaltaTec.UnitTests.Web.PageModels.Report.Common;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Report
{
   public class MobileReportViewerPart:BasePageControl
    {
        private IWebElement reportViewerPart;
        public MobileReportViewer ReportViewer { get; set; }

        public MobileReportViewerPart(BasePage page, string componentId)
         : base(page, componentId)
        {
            reportViewerPart = FindElementByCss(SilverPartLayoutElement, ".mobileReportViewer", true);
            ReportViewer = new MobileReportViewer(page, reportViewerPart);
        }
    }
}
