/*
 * Base for report views inside the mobile viewer. A subclass supplies a CSS selector that is
 * resolved within the viewer's reportViewer element, with a null selector turned into an empty
 * string. The element is found once in the constructor and cached, and ReportView repeats the
 * lookup whenever the cache is null or stale.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Report.Common;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Report.Views
{
    public abstract class MobileBaseReportView : BaseSubPage
    {
        private MobileReportViewer reportViewer;
        private IWebElement reportView = null;
        private string selector;

        public MobileBaseReportView(MobileReportViewer mobileReportViewer, string selector) : base(mobileReportViewer)
        {
            this.selector = selector;
            this.reportViewer = mobileReportViewer;
            this.reportView = this.FindElementByCss(mobileReportViewer.reportViewer, selector ?? "");
        }

        protected IWebElement ReportView {
            get{
                if (reportView == null || reportView.IsStale())
                {
                    reportView = this.FindElementByCss(reportViewer.reportViewer, selector ?? "");
                }
                return reportView;
            }

        }

        public virtual bool IsLoaded(int timeout = 5)
        {
            bool result = false;
            // result keeps the value from the last poll and is returned as is.
            WaitUntil(() => result = ReportView != null && ReportView.Displayed, timeout: TimeSpan.FromSeconds(timeout));
            return result;
        }
    }
}
