/*
 * Report viewer part shown in a separate window: it finds #handlerHolder, the .ReportViewerPart
 * inside it, and builds the ReportViewer on that element instead of a component's layout.
 */
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.PageModels.Report.Common;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.Report
{
    class ReportViewerInNewWindow : ReportViewerPart
    {
        /// <summary>
        /// The base constructor used here sets neither property, so this constructor fills both
        /// itself.
        /// </summary>
        public ReportViewerInNewWindow(BasePage page)
            : base(page)
        {
            var reportViewerHolder = FindElementByCss("#handlerHolder");
            ReportViewerPartElement = FindElementByCss(reportViewerHolder, ".ReportViewerPart");
            ReportViewer = new ReportViewer(this, ReportViewerPartElement);
        }
    }
}
