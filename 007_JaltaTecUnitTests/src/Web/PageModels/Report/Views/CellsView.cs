/*
 * Page model for a report view whose root carries the cellview class, used by tests to read and
 * check its cells. Rows are the td.cellViewColumnItem elements, looked up again in the
 * cellViewContainer on every access, so no element list is kept between calls. Counts, text lists
 * and per-row checks all go through the Rows property. Cell lookups within a row start from
 * GetCellById and match .cellInterSectionLabel text; style, size and visibility checks act on
 * those elements. Most checks poll with WaitUntil, then evaluate the condition once more and
 * return or assert on that last result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Report.Views
{
    public class CellsView : BaseReportView, IRowsValueProvider
    {
        /// <summary>
        /// CSS class expected on the report view root; it is passed to the base constructor and
        /// tested again by IsViewLoaded.
        /// </summary>
        private const string CELLS_SELECTOR = "cellview";

        private readonly Report.ReportViewer reportViewer;

        public CellsView(Report.ReportViewer reportViewer) : base(reportViewer, CELLS_SELECTOR)
        {
            this.reportViewer = reportViewer;
        }

        /// <summary>
        /// Waits up to five seconds, inside DoSafeFromStaling, for the root to be displayed with
        /// the cellview class, then evaluates the same condition again and returns that.
        /// </summary>
        public override bool IsViewLoaded()
        {
            DoSafeFromStaling(() =>
                {
                    reportViewer.WaitUntil(() => ReportView.Displayed && ReportView.HasClass(CELLS_SELECTOR),
                        TimeSpan.FromSeconds(5));
                }
            );
            return ReportView.Displayed && ReportView.HasClass(CELLS_SELECTOR);
        }

        private IWebElement CellsViewContainer()
        {
            // Stays null unless the lookup inside DoSafeFromStaling assigns it; callers elsewhere
            // compare FindElementSafe results against null.
            IWebElement cellViewContainer = null;
            DoSafeFromStaling(() =>
            {
                cellViewContainer = ReportView.FindElementSafe((By.ClassName("cellViewContainer")));
            });
            return cellViewContainer;
        }

        /// <summary>
        /// Queried again on every access, so two uses in one method (a count, then an index) can
        /// see different element sets.
        /// </summary>
        private IWebElement[] Rows
        {
            get
            {
                IWebElement[] rows = null;
                WebTestsHelper.DoSafeFromStaling(WaitableDriver,
                    () =>
                    {
                        rows = FindElementsByCss(CellsViewContainer(), "td.cellViewColumnItem", true).ToArray();
                    });

                return rows;
            }
        }

        public int NumberOfRows => Rows.Length;

        /// <summary>
        /// Polls for up to 10 seconds and then compares a fresh count, e.g. expecting 3 while 2
        /// rows are shown returns false after the wait.
        /// </summary>
        public bool NumberOfRowsWithWait(int expectedRowCount)
        {
            WaitUntil(
                () => NumberOfRows.Equals(expectedRowCount),
                TimeSpan.FromSeconds(10));
            return NumberOfRows.Equals(expectedRowCount);
        }

        private string[] GetAllRowsValue()
        {
            List<String> rowValues = new List<string>();
            WebTestsHelper.DoSafeFromStaling(WaitableDriver,
                () =>
                {
                    // Cleared first so that a second run of this callback does not append a second
                    // copy of the values.
                    rowValues.Clear();
                    // Waits up to five seconds for at least one row cell, so a view that is still
                    // rendering is not read as empty at once.
                    WaitUntil(() => CellsViewContainer().FindElementSafe(By.CssSelector("td.cellViewColumnItem")) != null,
                        TimeSpan.FromSeconds(5));
                    foreach (var row in Rows)
                    {
                        // Each value is trimmed, but inner line breaks are kept here, unlike in
                        // GetRowValues.
                        rowValues.Add(row.Text.Trim());
                    }
                });

            return rowValues.ToArray();
        }

        public bool HasExpectedRowsValue(string[] rowValues)
        {
            // Order-sensitive, because SequenceEqual needs the same values in the same order and
            // count; e.g. {"A","B"} does not match {"B","A"}.
            WaitUntil(() => rowValues.SequenceEqual(GetAllRowsValue()),
                TimeSpan.FromSeconds(2));
            return rowValues.SequenceEqual(GetAllRowsValue());
        }

        public void AssertExpectedRowValues(string[] rowValues, string failMessage, int timeOut = 2)
        {
            // timeOut is in seconds. On a mismatch after the wait, the message lists expected and
            // actual values, reading the rows again for the actual list.
            WaitUntil(() => { return GetAllRowsValue().SequenceEqual(rowValues); },
                TimeSpan.FromSeconds(timeOut));
            if (!rowValues.SequenceEqual(GetAllRowsValue()))
            {
                throw new TorveNor.Utilities.FrameworkUnitTests.FrameworkAssertion(
                    $"{failMessage} , Expected : {string.Join(", ", rowValues)}, Actual : {string.Join(", ", GetAllRowsValue())}");
            }
        }
        public string GetRowValues(int rowIndex)
        {
            var value = string.Empty;
            // Rows is queried fresh here, so rowIndex must be below the current row count or the
            // array access throws IndexOutOfRangeException.
            DoSafeFromStaling(() => { value = Rows[rowIndex].Text; });
            // Windows line breaks inside a cell become spaces, e.g. "Total\r\n42" gives "Total
            // 42".
            return value.Trim().Replace("\r\n", " ");
        }

        public bool RowHasValue(int rowIndex, string rowValue, int timeOut = 2)
        {
            WaitUntil(() => GetRowValues(rowIndex).Equals(rowValue), TimeSpan.FromSeconds(timeOut));
            return GetRowValues(rowIndex).Equals(rowValue);
        }

        /// <summary>
        /// Takes the first .cellInterSectionLabel in the row whose text equals cellText exactly,
        /// and returns its nearest div ancestor through FindParent; rowId defaults to "0".
        /// </summary>
        private IWebElement GetCellByMatchingText(string cellText, string rowId = "0")
        {
            return GetCellById(rowId).FindElements(By.CssSelector(".cellInterSectionLabel"))
                .FirstOrDefault(i => i.Text.Equals(cellText))
                .FindParent("div");
        }

        /// <summary>
        /// Goes up to the div around the matching label, then back down to the first
        /// cellInterSectionLabel inside that div, which is the element the style checks read.
        /// </summary>
        private IWebElement CellLabel(string cellText, string rowId = "0")
        {
            return GetCellByMatchingText(cellText, rowId)
                .FindElement(By.ClassName("cellInterSectionLabel"));
        }

        public void AssertCssOfCellValuesByMatchingText(string cellText, string css, string value, string message, string rowId = "0")
        {
            AssertCssValue(CellLabel(cellText, rowId), css, value, message);
        }

        public bool HasFontFamilyToCellValuesByMatchingText(string cellText,string value, string rowId = "0")
        {
            return HasFontFamily(CellLabel(cellText, rowId), value);
        }


        /// <summary>
        /// rowIndex indexes the labels within the row named by rowId, not the rows of the view; the
        /// text is trimmed.
        /// </summary>
        public string GetTextOfRowCellByIndex(string rowId, int rowIndex)
        {
            var cells = GetCellById(rowId).FindElements(By.ClassName("cellInterSectionLabel")).ToArray();
            return cells[rowIndex].Text.Trim();
        }

        public int GetLengthOfTextOfRowCellByIndex(string rowId, int rowIndex)
            => GetTextOfRowCellByIndex(rowId, rowIndex).Length;

        /// <summary>
        /// Each entry is looked up in the default row "0", and all entries are checked even after
        /// one is found hidden; an empty array returns true.
        /// </summary>
        public bool HasTextDisplayed(string[] text)
        {
            bool isDisplayed = true;
            for (int i = 0; i < text.Length; i++)
            {
                if (!GetCellByMatchingText(text[i]).Displayed)
                {
                    isDisplayed = false;
                }
            }
            return isDisplayed;
        }

        public bool HasValueOfDataDisplayed(string value, string rowId) 
            => GetCellByMatchingText(value, rowId) != null;

        /// <summary>
        /// Matches an img whose src contains "id=" followed by imageId, so imageId "1" would also
        /// match a src holding "id=12"; FindElement returns the first match.
        /// </summary>
        private IWebElement GetImage(string imageId)
            => ReportView.FindElement(By.CssSelector("img[src*='id=" + imageId + "'] "));
        public bool IsCorrectImageDisplayed(string imageId) => GetImage(imageId).Displayed;

        public Size GetImageSize(string imageId) => GetImage(imageId).Size;

        /// <summary>
        /// Takes the first div in the row whose computed height and width strings both equal the
        /// arguments, e.g. "10px" and "20px"; First throws InvalidOperationException if none
        /// matches.
        /// </summary>
        public bool HasSpacerDisplayedOnRow(string height, string width, string rowId = "0")
        {
            var cells = GetCellById(rowId).FindElements(By.TagName("div")).ToArray();
            var divTag = cells.First(i => i.GetCssValue("height").Equals(height) && i.GetCssValue("width").Equals(width));
            return divTag.Displayed;
        }

        public Size GetCellSize(string cellText, string rowId = "0")
            => GetCellByMatchingText(cellText, rowId).Size;

        public bool HasRowSelected(string rowId) 
            => GetRowByID(rowId).FindElementSafe(By.ClassName("cellItemSelectedBackground")) != null;

        /// <summary>
        /// isRowSelected is fixed at true, so this waits until the row shows a
        /// cellItemSelectedBackground element and returns whether it does after the wait.
        /// </summary>
        public bool HasRowSelectedWithWait(string rowId, TimeSpan timeout)
        {
            bool isRowSelected = true;
            WaitUntil(
                () => isRowSelected == HasRowSelected(rowId),
                timeout);
            return isRowSelected == HasRowSelected(rowId);
        }
    }
}
