/*
 * Page model for a report viewer region. It holds the viewer's root element and picks a view model
 * to match the report's display mode. The header, preview action panel and runtime filter models
 * are created lazily on first access, and the class also drives the pagination bar. Typed views
 * such as GridView are null unless CurrentView has that type. RowsPerPage must be set before
 * GetValuesByPageIndex can slice expected values to match one page.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Report.Common;
using TorveNor.Utilities.FrameworkUnitTests;

using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Support.UI;

using System;
using System.Collections.Generic;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;

namespace JaltaTec.UnitTests.Web.PageModels.Report
{
  public class ReportViewer : BaseSubPage
    {
        private ReportViewMode reportViewMode;

        private IWebElement reportRow;

        private ReportHeader reportHeader;
        private ReportPreviewActionPanel previewActionPanel;
        private ReportRuntimeFilter runtimeFilter;

        /// <summary>
        /// Root element that lookups in this class and in the child models built from it search
        /// within.
        /// </summary>
        public IWebElement ReportViewerElement { get; set; }

        /// <summary>
        /// Page size used by GetValuesByPageIndex; it stays 0 unless set, and then every page slice
        /// is empty.
        /// </summary>
        public int RowsPerPage { get; set; }

        #region Constructors
        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="basePage"></param>
        /// <param name="reportViewerCssSelector"> css selector of the report viewer element</param>
        public ReportViewer(BasePage basePage, string reportViewerCssSelector) : base(basePage)
        {
            // Resolves the root through the base page's lookup; the other constructor skips this
            // when the caller already holds the element.
            this.ReportViewerElement = this.FindElementByCss(reportViewerCssSelector);

        }

        /// <summary>
        /// Constructor of the report viewer element, 
        /// </summary>
        /// <param name="basePage"></param>
        /// <param name="reportViewerElement"> if the report viewer element is given, then other tester is not going to through element hunting stuff</param>
        public ReportViewer(BasePage basePage, IWebElement reportViewerElement) : base(basePage)
        {
            this.ReportViewerElement = reportViewerElement;
        }
        #endregion

        #region View Accessors
        public ReportViewMode ReportViewMode
        {
            get => this.reportViewMode;
            // Setting the mode also replaces CurrentView with a fresh view model for that mode,
            // and only Grid is given a name, "gridView". A mode not listed here leaves CurrentView
            // unchanged, so the typed accessors keep returning the previous view.
            set
            {
                this.reportViewMode = value;

                if (this.reportViewMode == ReportViewMode.Grid)
                    this.CurrentView = new GridView(this, "gridView");
                else if (this.ReportViewMode == ReportViewMode.Matrix)
                    this.CurrentView = new MatrixView(this);
                else if (this.ReportViewMode == ReportViewMode.Charts)
                    this.CurrentView = new ChartsView(this);
                else if (this.ReportViewMode == ReportViewMode.Calendar)
                    this.CurrentView = new CalendarView(this);
                else if (this.ReportViewMode == ReportViewMode.Cells)
                    this.CurrentView = new CellsView(this);
                else if (this.ReportViewMode == ReportViewMode.Text)
                    this.CurrentView = new TextView(this);
                else if (this.ReportViewMode == ReportViewMode.Tiles)
                    this.CurrentView = new TilesView(this);
                else if (this.ReportViewMode == ReportViewMode.Blurb)
                    this.CurrentView = new BlurbView(this);
                else if (this.ReportViewMode == ReportViewMode.Hierarchical)
                    this.CurrentView = new HierarchicalView(this);
                else if (this.ReportViewMode == ReportViewMode.Columns)
                    this.CurrentView = new ColumnsView(this);

            }
        }

        /// <summary>
        /// Get grid view; return null if the current view is not a grid view
        /// </summary>
        public GridView GridView => this.CurrentView as GridView;


        /// <summary>
        /// Get matrix view; return null if the current view is not a matrix view
        /// </summary>
        public MatrixView MatrixView => this.CurrentView as MatrixView;


        /// <summary>
        /// Get tiles view;
        /// </summary>
        public TilesView TilesView => this.CurrentView as TilesView;


        /// <summary>
        /// Get calendar view;
        /// </summary>
        public CalendarView CalendarView => this.CurrentView as CalendarView;


        /// <summary>
        /// Get chart view;
        /// </summary>
        public ChartsView ChartView => this.CurrentView as ChartsView;


        /// <summary>
        /// Get text view;
        /// </summary>
        public TextView TextView => this.CurrentView as TextView;

        /// <summary>
        /// Get cell view;
        /// </summary>
        public CellsView CellView => this.CurrentView as CellsView;

        /// <summary>
        /// Get blurb view;
        /// </summary>
        public BlurbView BlurbView => this.CurrentView as BlurbView;
        /// <summary>
        /// Get Hierarchical view;
        /// </summary>
        public HierarchicalView HierarchicalView => this.CurrentView as HierarchicalView;

        /// <summary>
        /// Get Column view;
        /// </summary>
        public ColumnsView ColumnsView => this.CurrentView as ColumnsView;  
            
        #endregion
        #region Report Header 

        public ReportHeader ReportHeader
        {
            get
            {
                // Built on first access and reused afterwards, so the same header model is
                // returned for the life of this viewer.
                if (this.reportHeader == null)
                    this.reportHeader = new ReportHeader(this);

                return this.reportHeader;
            }
        }

        #endregion

        #region Preview Action Panel

        public ReportPreviewActionPanel ReportPreviewActionPanel
        {
            get
            {
                if (this.previewActionPanel == null)
                    this.previewActionPanel = new ReportPreviewActionPanel(this);

                return this.previewActionPanel;
            }
        }

        #endregion

        #region Runtime Filter
        public ReportRuntimeFilter RuntimeFilter
        {
            get
            {
                // Created on first access, and its constructor looks up the filter panel at that
                // moment. If it is first read before the panel is rendered, the cached model keeps
                // no panel.
                if (runtimeFilter == null)
                    runtimeFilter = new ReportRuntimeFilter(this);

                return this.runtimeFilter;
            }
        }
        #endregion
        #region Basic Information

        /// <summary>
        /// Set by the ReportViewMode setter or directly, and null until one of them runs.
        /// </summary>
        public BaseReportView CurrentView { get; set; }

        public bool IsReportViewerPartLoaded()
        {
            return this.ReportViewerElement != null;
        }

        public bool IsDataLoaded(int timeout = 5)
        {
            var isLoaded = false;
            // Polls until an element with class reportViewerData appears under the root or the
            // timeout passes, and returns the flag from the last poll.
            this.WaitUntil(() =>
           {
               isLoaded = this.ReportViewerElement.FindElementSafe(By.ClassName("reportViewerData")) != null;
               return isLoaded;
           },
            TimeSpan.FromSeconds(timeout));

            return isLoaded;
        }

        public IWebElement GetElementOnPage(string cssClass, int? timeoutInSeconds = null)
        {
            // The argument is handed to FindElementByCss as a selector, with timeoutInSeconds
            // passed through unchanged.
            return this.FindElementByCss(cssClass, timeoutInSeconds: timeoutInSeconds);
        }

        public string ReportContextID
        {
            get
            {
                IWebElement reportViewerData = null;
                string reportContextID = null;
                // The lookup and the attribute read run together inside DoSafeFromStaling. The
                // attribute name data-reportcontexid is read exactly as spelled.
                this.DoSafeFromStaling(() =>
                {
                    reportViewerData = this.ReportViewerElement.FindElementSafe(By.ClassName("reportViewerData"));
                    reportContextID = reportViewerData.GetAttribute("data-reportcontexid");
                });
                return reportContextID;
            }
        }

        #endregion
        #region Paging functions

        IWebElement GetReportPaginationControl()
        {
            var paginationControl = ReportViewerElement.FindElementSafe(By.ClassName("pagination-bar"));
            return paginationControl;
        }

        public bool HasExpectedNumbersOfPages(int numbersOfPages)
        {
            var result = false;
            // Counts page-index links on each poll for up to ten seconds. For example,
            // numbersOfPages 3 succeeds only once exactly three page links are rendered.
            this.WaitUntil(() => 
            {
                var pages = this.GetReportPaginationControl().FindElementsSafe(By.ClassName("page-index")).ToArray();
                return result = pages.Count() == numbersOfPages;
            },
            TimeSpan.FromSeconds(10));

            return result;
        }

        public void NavigateGridPage(GridNavigation navigation)
        {
            // Each direction maps to one button class: next-btn, previous-btn, navigate-first-page
            // or navigate-last-page. A missing button throws, and a navigation value not listed
            // does nothing.
            if (navigation == GridNavigation.Next)
            {
                var nextButton = this.GetReportPaginationControl().FindElementSafe(By.ClassName("next-btn"));
                if (nextButton == null)
                    throw new Exception("Next button not found");
                nextButton.Click();
            }
            else if (navigation == GridNavigation.Previous)
            {
                var nextButton = this.GetReportPaginationControl().FindElementSafe(By.ClassName("previous-btn"));
                if (nextButton == null)
                    throw new Exception("Previous button not found");
                nextButton.Click();
            }
            else if (navigation == GridNavigation.FirstPage)
            {
                var nextButton = this.GetReportPaginationControl().FindElementSafe(By.ClassName("navigate-first-page"));

                if (nextButton == null)
                    throw new Exception("First Page button not found");

                nextButton.Click();
            }
            else if (navigation == GridNavigation.LastPage)
            {
                var nextButton = this.GetReportPaginationControl().FindElementSafe(By.ClassName("navigate-last-page"));

                if (nextButton == null)
                    throw new Exception("Last Page button not found");
                nextButton.Click();
            }
        }

        public bool HasPagingControlsDisplayed(int timeoutInSeconds = 2)
        {
            var isVisible = false;
            // The wait runs inside DoSafeFromStaling, so stale references raised while the bar
            // re-renders go through that helper. The result is the last visibility seen, and false
            // if the pagination element never appeared.
            DoSafeFromStaling(() =>
          {
              WaitUntil(() =>
              {
                var paginationControl = GetReportPaginationControl().FindElementSafe(By.ClassName("pagination"));
                  isVisible = paginationControl != null && paginationControl.Displayed;
                  return isVisible;
              },
              TimeSpan.FromSeconds(timeoutInSeconds));
          });
            return isVisible;
        }

        public void NavigateToGridPageNumber(int pageNumber)
        {
            // Pages are found by link text equal to the number, so 3 looks for the link reading
            // "3".
            var linkPageElement = this.GetReportPaginationControl().FindElementSafe(By.LinkText(pageNumber.ToString()));

            if (linkPageElement == null)
                throw new Exception($"Page number {pageNumber} is not found");

            linkPageElement.Click();
        }

        public bool HasPageActive(int pageNumber)
        {
            var linkpageElement = this.GetReportPaginationControl().FindElementSafe(By.LinkText(pageNumber.ToString()));

            // Throws when no link shows that number, so only pages present in the pagination links
            // can be checked.
            if (linkpageElement == null)
                throw new Exception($"Page number {pageNumber} is not found");

            return linkpageElement.HasClass("active");
        }

        public bool HasPageActive(GridPage page)
        {

            //get last Page number
            if (page == GridPage.LastPage)
            {
                // The last page number is the count of page-index links: with five links, the link
                // text "5" is looked up and checked for the active class. Any value other than
                // LastPage checks the link "1".
                var pageNumbers = this.GetReportPaginationControl().FindElementsSafe(By.ClassName("page-index")).ToArray();
                var lastPage = GetReportPaginationControl().FindElementSafe(By.LinkText(pageNumbers.Count().ToString()));
                if (lastPage == null)
                    throw new Exception($"Page number {pageNumbers.Count().ToString()} is not found");

                return lastPage.HasClass("active");
            }
            else
            {
                var firstPage = this.GetReportPaginationControl().FindElementSafe(By.LinkText("1"));

                if (firstPage == null)
                    throw new Exception($"Page number First Page is not found");

                return firstPage.HasClass("active");
            }
        }

        #endregion

        public string[] GetValuesByRange(string[] values, int start, int end)
        {
            var returnValue = new List<string>();

            // end is clamped to the last index and both bounds are inclusive. For five values,
            // start 2 and end 10 give indices 2, 3 and 4, and a start greater than end yields an
            // empty array.
            if (end > values.Length - 1)
                end = values.Length - 1;

            for (var i = start; i <= end; i++)
            {
                returnValue.Add(values[i]);
            }

            return returnValue.ToArray();
        }

        public string[] GetValuesByPageIndex(int pageIndex, string[] values)
        {
            var returnValue = new List<string>();
            // Page indexes start at 1. With RowsPerPage 10 and 15 values, page 2 gives start 10
            // and end 15, returning indices 10 to 14. Page 0 gives start 0 and end 0, returning
            // nothing.
            var start = Math.Max((pageIndex - 1) * this.RowsPerPage, 0);
            var end = Math.Min(pageIndex * this.RowsPerPage, values.Count());

            for (var i = start; i < end; i++)
            {
                returnValue.Add(values[i]);
            }
            return returnValue.ToArray();
        }


        public void assertPagingText(string text, string failMessage)
        {

            var numberOfEntries = this.GetNumbersofEntries();
            var totalNumberOfEntries = this.GetTotalNumbersofEntries();
            // The expected text is built from the two pagination spans as "Showing X of Y", and
            // any mismatch with text throws FrameworkAssertion carrying failMessage.
            var expectedText = "Showing " + numberOfEntries + " of " + totalNumberOfEntries;
            if (text != expectedText)
            {
                throw new FrameworkAssertion(failMessage + " Expected :'" + text + "', Getting : '" + expectedText + "'");
            }
        }

        private string GetNumbersofEntries()
        {
            var paginationTextControl = GetReportPaginationControl().FindElementSafe(By.ClassName("pagination-result-text"));
            // Reads the trimmed text of the number-of-enties span inside pagination-result-text;
            // the total is read the same way from total-number-entires.
            return paginationTextControl.FindElementSafe(By.ClassName("number-of-enties")).Text.Trim();
        }

        private string GetTotalNumbersofEntries()
        {
            var paginationTextControl = GetReportPaginationControl().FindElementSafe(By.ClassName("pagination-result-text"));
            return paginationTextControl.FindElementSafe(By.ClassName("total-number-entires")).Text.Trim();
        }
    }
}
