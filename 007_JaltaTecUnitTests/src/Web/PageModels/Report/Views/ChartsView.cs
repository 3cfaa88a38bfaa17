/*
 * Page model for a report view whose root carries the chartView class. IsViewLoaded waits up to
 * two seconds for the root to be displayed with that class, then combines the base class's load
 * check with the class test.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.Report.Views
{
    public class ChartsView : BaseReportView
    {
        private const string CHARTS_SELECTOR = "chartView";

        private readonly Report.ReportViewer reportViewer;

        public ChartsView(Report.ReportViewer reportViewer) : base(reportViewer, CHARTS_SELECTOR)
        {
            this.reportViewer = reportViewer;
        }

        public override bool IsViewLoaded()
        {
            reportViewer.WaitUntil(() => ReportView.Displayed && ReportView.HasClass(CHARTS_SELECTOR),
                TimeSpan.FromSeconds(2));

            return base.IsViewLoaded() && ReportView.HasClass(CHARTS_SELECTOR);
        }
    }
}
