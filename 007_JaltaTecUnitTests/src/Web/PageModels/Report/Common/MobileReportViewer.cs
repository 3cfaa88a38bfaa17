/*
 * Models the mobile report viewer around one viewer element that is located once. Setting
 * ReportViewMode builds the matching view object, and a test then reaches it through TextView or
 * CalendarView. EntityPreviewPanel is built on first use and kept for later calls. IsDataLoaded
 * polls the element until data appears.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Mobile;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using OpenQA.Selenium;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Report.Common
{    
    public class MobileReportViewer : BaseSubPage
    {
        public IWebElement reportViewer;
        MobileReportViewMode reportViewMode;
        MobileBaseReportView CurrentView { get; set; }
        EntityPreviewPanel previewPanel = null;
        public MobileReportViewer(BasePage basePage, IWebElement reportViewerElement) : base(basePage)
        {
            reportViewer = reportViewerElement;
        }

        /// <summary>
        /// Polls for a reportViewerData child for up to timeout seconds. result keeps the last
        /// value the predicate saw, and that is what the method returns.
        /// </summary>
        public virtual bool IsDataLoaded(int timeout = 5)
        {
            bool result = false;
            WaitUntil(() =>
            {
                result = reportViewer.FindElementSafe(By.ClassName("reportViewerData")) != null;
                return result;
            }, TimeSpan.FromSeconds(timeout));
            return result;
        }

        #region Operations
        public MobileReportViewMode ReportViewMode
        {
            get { return reportViewMode; }
            // Each assignment builds a fresh view object. Modes other than Text and Calendar leave
            // whatever CurrentView held before.
            set
            {
                reportViewMode = value;
                if (reportViewMode == MobileReportViewMode.Text) CurrentView = new MobileTextView(this);
                if (reportViewMode == MobileReportViewMode.Calendar) CurrentView = new MobileCalendarView(this);
            }
        }
        #endregion

        #region SubPages

        /// <summary>
        /// Null when CurrentView is unset or holds the other view type.
        /// </summary>
        public MobileTextView TextView => CurrentView as MobileTextView;
        public MobileCalendarView CalendarView => CurrentView as MobileCalendarView;
        public EntityPreviewPanel EntityPreviewPanel 
        {
            get
            {
                if (previewPanel == null) previewPanel = new EntityPreviewPanel(this);
                return previewPanel;
            }
        }
        #endregion
    }
}
