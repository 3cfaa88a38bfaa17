/*
 * Base for views shown inside a ReportViewer. Each view is found by a class selector under the
 * viewer element and is found again when the cached element goes stale, so one view object
 * survives re-renders. Row helpers locate grid rows by their rowid attribute or by position among
 * tr.jqgrow rows inside a staleness guard. Visibility checks, clicks, scrolling, colour assertions
 * and action bars are built on those helpers. The no-data helpers read the NoDataavailable
 * element, and Pagination builds a fresh bar on each access.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Common;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.Report.Common;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using System;
using System.Drawing;

namespace JaltaTec.UnitTests.Web.PageModels.Report.Views
{
    public abstract class BaseReportView: BaseSubPage
    {
        private ReportViewer reportViewer;
        private IWebElement reportView = null;
        private string reportViewSelector = string.Empty;

        /// <summary>
        /// The selector is a bare class name with "." prepended, so "blurbview" is searched as
        /// ".blurbview".
        /// </summary>
        public BaseReportView(ReportViewer reportViewer, string selector):base(reportViewer)
        {
            this.reportViewSelector = selector;
            this.reportViewer = reportViewer;
            reportView = FindElementByCss(reportViewer.ReportViewerElement, "." + selector, true);
        }

        public IWebElement ReportView
        {
            get
            {
                // Refreshing on null or staleness lets callers keep using the same view after the
                // grid is redrawn.
                if (reportView == null || reportView.IsStale())
                    reportView = FindElementByCss(reportViewer.ReportViewerElement, "." + this.reportViewSelector, true);

                return reportView;
            }
        }

        public virtual bool IsViewLoaded()
        {
            return ReportView.Displayed;
        }

        /// <summary>
        /// Waits up to timeOut seconds (default 1) for both dimensions to be positive, then returns
        /// the size read after the wait.
        /// </summary>
        public Size GetSize(int timeOut = 1)
        {
            WaitUntil(() =>
            {
                return ReportView.Size.Height > 0 && ReportView.Size.Width > 0;
            }, TimeSpan.FromSeconds(timeOut));

            return ReportView.Size;
        }

        protected virtual IWebElement GetRowByID(string rowID)
        {
            IWebElement row = null;

            // The lookup runs inside DoSafeFromStaling, and the throw turns a missing row into an
            // exception instead of a null result.
            WebTestsHelper.DoSafeFromStaling(WaitableDriver, () =>
            {
                row = ReportView.FindElementSafe(By.CssSelector($"tr[rowid='{rowID}']"));

                if (row == null)
                    throw new Exception($"Row with rowId: {rowID} is not found");
            });

            return row;
        }

        protected virtual IWebElement GetRowByIndex(int rowIndex)
        {
            IWebElement row = null;

            WebTestsHelper.DoSafeFromStaling(WaitableDriver, () =>
            {
                // rowIndex is zero-based among the rows with class jqgrow, in document order.
                row = ReportView.FindElementsSafe(By.CssSelector($"tr.jqgrow"))[rowIndex];

                if (row == null)
                    throw new Exception($"Row with rowIndex: {rowIndex} is not found");
            });

            return row;
        }

        public bool IsRowVisible(string rowId)
        {
            // The row is looked up anew on each poll and once more after the wait, so the returned
            // value reflects the final DOM state.
            WaitUntil(() => GetRowByID(rowId).Displayed, TimeSpan.FromSeconds(5));

            return GetRowByID(rowId).Displayed;
        }

        public bool IsRowVisibleWithIndex(int rowIndex)
        {
            WaitUntil(() => GetRowByIndex(rowIndex).Displayed, TimeSpan.FromSeconds(5));

            return GetRowByIndex(rowIndex).Displayed;
        }

        public virtual void SelectRowById(string rowId)
        {
            GetRowByID(rowId).Click();
        }

        public void ContextClickOnRow(string rowId)
        {
            // Performs a right-click on the row through the Selenium Actions API.
            Actions builder = new Actions(_driver);
            builder.ContextClick(GetRowByID(rowId)).Build().Perform();
        }

        public virtual void ScrollToRow(string rowId)
        {
            GetRowByID(rowId).ScrollTo();
        }

        public virtual void AssertRowBackgroundColor(string rowId, string rbgaValue, string message)
        {
            AssertCssValue(GetRowByID(rowId), "background-color", rbgaValue, message);
        }

        public virtual void AssertRowForegroundColor(string rowId, string rbgaValue, string message)
        {
            AssertCssValue(GetRowByID(rowId), "color", rbgaValue, message);
        }

        protected IWebElement GetCellById(string rowID)
        {
            // Only the first td of the row is used as the cell.
            var cell = GetRowByID(rowID).FindElementSafe(By.TagName("td"));

            if (cell == null)
                throw new Exception("Cell with rowId: " + rowID + " is not found");

            return cell;
        }

        public void AssertCellBackgroundColor(string rowId, string rbgaValue, string message)
        {
            AssertCssValue(GetCellById(rowId), "background-color", rbgaValue, message);
        }

        public void AssertCellForegroundColor(string rowId, string rbgaValue, string message)
        {
            AssertCssValue(GetCellById(rowId), "color", rbgaValue, message);
        }

        public BaseActionBar ActionBar(string rowId)
        {
            // The action bar is scoped to the row's action-bar-holder element, with the viewer as
            // its parent page.
            return new BaseActionBar(reportViewer, GetRowByID(rowId).FindElementSafe(By.ClassName("action-bar-holder")));
        }

        private IWebElement NoDataElement()
        {
            return ReportView.FindElementSafe(By.ClassName("NoDataavailable"));
        }

        public bool HasNoDataWithWait(int timeoutInSeconds = 2)
        {
            IWebElement noDataDiv=null;

            // The wait ends as soon as the element exists, with stale-element protection around
            // it; visibility is checked once afterwards.
            DoSafeFromStaling(() =>
                WaitUntil(() =>
                     (noDataDiv = NoDataElement()) != null, TimeSpan.FromSeconds(timeoutInSeconds)));

            return noDataDiv != null && noDataDiv.Displayed;
        }

        public string GetNoDataMessage()
        {
            return NoDataElement().Text.Trim();
        }

        public bool MatchNoDataMessageWithWait(string expectedValue, int timeOut)
        {
            WaitUntil(() => GetNoDataMessage() == expectedValue, TimeSpan.FromSeconds(timeOut));

            return GetNoDataMessage() == expectedValue;
        }

        public void AssertNoDataMessageStyle(string cssProperty, string cssValue, string failMessage)
        {
            AssertCssValue(NoDataElement(), cssProperty, cssValue, failMessage);
        }

        /// <summary>
        /// A new PaginationBar is created on each access, scoped to .pagination-bar inside the
        /// view.
        /// </summary>
        public PaginationBar Pagination => new PaginationBar(reportViewer, ReportView, ".pagination-bar");

    }
}
