/*
 * Blurb-style report view: rows are the .blurb-data-container elements under the view, and their
 * trimmed text gives the values that tests compare, count or index into. Most checks wait for the
 * expected state, then evaluate it once more and return or throw based on that final reading. Row
 * selection is read from the selectedGroup class on the row found by rowid.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using System;
using System.Collections.Generic;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Report.Common;

namespace JaltaTec.UnitTests.Web.PageModels.Report.Views
{
    public class BlurbView : BaseReportView, IRowsValueProvider
    {
        /// <summary>
        /// Serves both as the class selector for the view and as the class that IsViewLoaded
        /// requires the element to carry.
        /// </summary>
        private const string BLURB_SELCTOR = "blurbview";
        /// <summary>
        /// Kept here because the base class's viewer field is private; IsViewLoaded waits through
        /// it.
        /// </summary>
        private ReportViewer reportViewer;

        public BlurbView(ReportViewer reportViewer) : 
            base(reportViewer, BLURB_SELCTOR)
        {
            this.reportViewer = reportViewer;
        }

        public override bool IsViewLoaded()
        {
            reportViewer.WaitUntil(() =>
            {
                return this.ReportView.Displayed && ReportView.HasClass(BLURB_SELCTOR);
            }, TimeSpan.FromSeconds(5));
            return this.ReportView.Displayed && ReportView.HasClass(BLURB_SELCTOR);
        }

        private IWebElement[] Rows
        {
            get
            {
                // Queried fresh on each access, so counts and values reflect the current DOM.
                return ReportView.FindElementsSafe(By.CssSelector(".blurb-data-container")).ToArray();
            }
        }

        private string[] GetAllRowsValue()
        {
            var list = new List<string>();

            foreach (var e in Rows)
            {
                list.Add(e.Text.Trim());
            }

            return list.ToArray();
        }

        public bool HasExpectedRowsValue(string[] rowValues)
        {
            // The comparison is order-sensitive and length-sensitive: ["A","B"] does not match
            // rows reading "B" then "A".
            return rowValues.SequenceEqual(GetAllRowsValue());
        }

        public void AssertExpectedRowValues(string[] rowValues, string failMessage, int timeOut = 2)
        {
            WaitUntil(() => { return GetAllRowsValue().SequenceEqual(rowValues); }, TimeSpan.FromSeconds(timeOut));

            if (!rowValues.SequenceEqual(GetAllRowsValue()))
            {
                // Example message: "Mismatch , Expected : A, B, Actual : A" when failMessage is
                // "Mismatch".
                throw new FrameworkAssertion(failMessage + " , Expected : " + string.Join(", ", rowValues) + ", Actual : " + string.Join(", ", GetAllRowsValue()));
            }
        }

        public string GetRowValues(int rowIndex)
        {
            // rowIndex is zero-based into the Rows array, so an index past the end throws
            // IndexOutOfRangeException.
            return Rows[rowIndex].Text.Trim();
        }

        public bool RowHasValue(int rowIndex, string rowValue, int timeOut = 2)
        {
            WaitUntil(() => GetRowValues(rowIndex).Equals(rowValue), TimeSpan.FromSeconds(timeOut));

            return GetRowValues(rowIndex).Equals(rowValue);
        }

        /// <summary>
        /// Uses a fixed 10-second wait; the TimeSpan overload below lets the caller choose.
        /// </summary>
        public bool NumberOfRowsWithWait(int expectedRowCount)
        {
            WaitUntil(() =>
            {
                return NumberOfRows.Equals(expectedRowCount);
            }, TimeSpan.FromSeconds(10));

            return NumberOfRows.Equals(expectedRowCount);
        }

        public int NumberOfColumn
        {
            get
            {
                // Columns are counted from the first tr under .reportBlurbViewerData, a different
                // container from the rows; First throws if there is none.
                var lTRowTagNames = ReportView.FindElementsSafe(By.CssSelector(".reportBlurbViewerData tr")).First();
                return lTRowTagNames.FindElementsSafe(By.TagName("td")).Count;
            }

        }
        public int NumberOfRows
        {
            get { return Rows.Length; }
        }

        public bool NumberOfRowsWithWait(int expectedRowCount, TimeSpan timeOut)
        {
            WaitUntil(() => { return NumberOfRows.Equals(expectedRowCount); }, timeOut);
            return NumberOfRows.Equals(expectedRowCount);
        }

        public bool HasRowSelected(string rowId)
        {
            return GetRowByID(rowId).HasClass("selectedGroup");
        }

        /// <summary>
        /// Waits for the row to become selected and returns whether it is selected when the wait ends.
        /// </summary>
        public bool HasRowSelectedWithWait(string rowId, TimeSpan timeout)
        {
            // The flag is always true, so the wait condition amounts to HasRowSelected(rowId)
            // returning true.
            bool isRowSelected = true;

            WaitUntil(() => { return isRowSelected == HasRowSelected(rowId); }, timeout);

            return HasRowSelected(rowId);
        }        
    }
}
