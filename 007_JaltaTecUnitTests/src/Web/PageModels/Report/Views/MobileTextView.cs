/*
 * Page model for the text mode of the mobile report viewer: search box, row list, load-more link,
 * collapsible groups and the no-data message, all found under the view root from the base class.
 * Each element property queries the page again on access, so nothing stale is held between calls.
 * Assert and Has methods wrap a check in WaitUntil, keeping the last outcome in a local that
 * decides the return value or the exception. Row indexes point into the array of displayed rows
 * only, and group lookups match group text by substring, with expansion read from the
 * ui-collapsible-collapsed class.
 */
using System;
using System.Linq;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Report.Common;

namespace JaltaTec.UnitTests.Web.PageModels.Report.Views
{
    public class MobileTextView : MobileBaseReportView
    {
        private const string CSS_SELECTOR = ".report-text-view";

        public MobileTextView(MobileReportViewer mobileReportViewer) : base(mobileReportViewer, CSS_SELECTOR)
        {
        }

        private IWebElement Search => ReportView.FindElementSafe(By.ClassName("search-box-container"));

        private IWebElement SearchInput => Search.FindElementSafe(By.ClassName("search-box"));

        public bool HasSearchBar(int timeout = 5)
        {
            var result = false;
            // SearchInput is looked up twice per check, once for the null test and once for
            // Displayed.
            WaitUntil(() => result = SearchInput != null && SearchInput.Displayed, TimeSpan.FromSeconds(timeout));
            return result;
        }

        public void ClearSearch()
        {
            // The clear icon is found once before the wait, so each check tests this same element
            // reference rather than searching again; the wait is fixed at 10 seconds regardless of
            // any caller timeout.
            var crossIcon = Search.FindElementSafe(By.ClassName("clear"));
            WaitUntil(() => crossIcon != null && crossIcon.Displayed, TimeSpan.FromSeconds(10));
            crossIcon.SafeClick();
        }

        public string SearchText
        {
            get
            {
                return SearchInput.GetAttribute("value");
            }
            set
            {
                // Clearing first makes the new value replace the old text instead of appending to
                // it.
                ClearSearch();
                SearchInput.SendKeys(value);
            }
        }

        private IWebElement RowContainer => ReportView.FindElementSafe(By.ClassName("report-row-container"));

        /// <summary>
        /// Indexes used by GetRow refer to this filtered array, so hidden rows are skipped and
        /// newly loaded rows shift later positions.
        /// </summary>
        private IWebElement[] Rows => RowContainer.FindElementsSafe(By.CssSelector(".list-items li")).Where(i => i.Displayed).ToArray();

        public void AssertRowsCount(int expectedRowCount, string failMessage, int timeout = 5)
        {
            var result = false;
            // The count is taken again on each poll, so the wait sees rows that load later.
            var rowsCount = 0;
            WaitUntil(() => result = (rowsCount = Rows.Count()).Equals(expectedRowCount), TimeSpan.FromSeconds(timeout));
            if(!result)
            {
                throw new Exception($"{failMessage} Expected rows count - {expectedRowCount}, Actual rows count - {rowsCount}");
            }
        }

        private IWebElement GetRow(int index)
        {
            // Zero-based; an index past the displayed rows throws IndexOutOfRangeException from
            // the array access.
            return Rows[index];
        }

        public string GetRowValue(int index)
        {
            var row = GetRow(index);
            return row.Text;
        }

        public void AssertRowText(int index, string expectedText, string failMessage, int timeOut = 5)
        {
            var result = false;
            // Contains rather than equality, so expecting "Total" passes for a row reading "Total:
            // 12".
            WaitUntil(() => result = GetRowValue(index).Contains(expectedText), TimeSpan.FromSeconds(timeOut));
            if(!result)
            {
                // The row is read again for the message, so the text shown comes after the wait
                // ended.
                throw new Exception($"{failMessage} Expected row text - {expectedText}, Actual rows text - {GetRowValue(index)}");
            }
        }

        private IWebElement GetRowContainingText(string text)
        {
            // Substring match; the first displayed row containing the text wins.
            return Rows.FirstOrDefault(i => i.Text.Contains(text));
        }

        public bool HasRowContainingText(string text, int timeOut = 5)
        {
            var result = false;
            WaitUntil(() => result = GetRowContainingText(text) != null, TimeSpan.FromSeconds(timeOut));
            return result;
        }

        public void ClickOnRowContainingText(string text)
        {
            GetRowContainingText(text).Click();
        }

        public void ClickOnRow(int index)
        {
            GetRow(index).Click();
        }

        private IWebElement LoadMoreLink => RowContainer.FindElementSafe(By.ClassName("load-more-btn"));

        public bool HasLoadMoreLink(int timeout = 5)
        {
            var result = false;
            WaitUntil(() => result = LoadMoreLink != null && LoadMoreLink.Displayed, TimeSpan.FromSeconds(timeout));
            return result;
        }

        public void ClickOnLoadMoreLink()
        {
            LoadMoreLink.Click();
        }

        /// <summary>
        /// Unlike Rows, groups are not filtered by Displayed, so AssertGroupsCount also counts
        /// hidden groups; HasGroupContainingText checks Displayed itself.
        /// </summary>
        private IWebElement[] Groups => ReportView.FindElementsSafe(By.ClassName("collapsible"))
            .ToArray();

        public void AssertGroupsCount(int expectedGroupsCount, string failMessage, int timeout = 5)
        {
            var result = false;
            // Read again on each poll, the same as the row count, so groups that render during
            // the wait are counted.
            var groupsCount = 0;
            WaitUntil(() => result = (groupsCount = Groups.Count()).Equals(expectedGroupsCount), TimeSpan.FromSeconds(timeout));
            if(!result)
            {
                throw new Exception($"{failMessage} Expected groups count - {expectedGroupsCount}, Actual groups count - {groupsCount}");
            }
        }

        private IWebElement GetGroupContainingText(string groupText)
        {
            return Groups.FirstOrDefault(i => i.Text.Contains(groupText));
        }

        public bool HasGroupContainingText(string groupText, int timeOut = 5)
        {
            var result = false;
            // The group is looked up twice per check, once for the null test and once for
            // Displayed.
            WaitUntil(() => result = GetGroupContainingText(groupText) != null && GetGroupContainingText(groupText).Displayed, TimeSpan.FromSeconds(timeOut));
            return result;
        }

        public bool HasGroupExpanded(string groupText, int timeOut = 5)
        {
            var result = false;
            // A group counts as expanded when its element lacks the ui-collapsible-collapsed
            // class.
            WaitUntil(() => result = GetGroupContainingText(groupText).HasClass("ui-collapsible-collapsed") == false, TimeSpan.FromSeconds(timeOut));
            return result;
        }

        public bool HasGroupCollapsed(string groupText, int timeOut = 5)
        {
            var result = false;
            // Each outer check calls HasGroupExpanded, which runs its own wait with the default
            // 5-second timeout before answering.
            WaitUntil(() => result = HasGroupExpanded(groupText) == false, TimeSpan.FromSeconds(timeOut));
            return result;
        }

        public void ClickOnGroup(string groupText)
        {
            // Waits up to the default 5 seconds for the group to be present and displayed before
            // trying to click it.
            if (!HasGroupContainingText(groupText))
                throw new Exception("Fail: Group having text '" + groupText + "' is not present.");

            // The click goes to the ui-collapsible-heading inside the group, not the group element
            // itself.
            var group = GetGroupContainingText(groupText)
                .FindElementSafe(By.ClassName("ui-collapsible-heading"));
            group.Click();
        }

        public IWebElement[] GetRowsOfGroup(string groupText)
        {
            // Only displayed rows inside the matched group are returned, so rows of a collapsed
            // group may not appear.
            return GetGroupContainingText(groupText)
                .FindElementsSafe(By.CssSelector(".list-items li"))
                .Where(i => i.Displayed).ToArray();
        }

        public void AssertRowCountOfGroup(string groupText, int expectedRowCount, string failMessage, int timeout = 5)
        {
            var result = false;
            // Counted again on each poll, like the other counts, so rows appearing after an
            // expand are picked up during the wait.
            var groupsRowCount = 0;
            WaitUntil(() => result = (groupsRowCount = GetRowsOfGroup(groupText).Count()).Equals(expectedRowCount), TimeSpan.FromSeconds(timeout));
            if (!result)
            {
                throw new Exception($"{failMessage} Expected groups Rows count - {expectedRowCount}, Actual groups Rows count - {groupsRowCount}");
            }
        }

        public bool HasNoDataToDisplay(int timeout = 5)
        {
            IWebElement noDataElement = null;
            var result = false;
            // The found element is kept in noDataElement so Displayed is checked on the same
            // element that passed the null test.
            WaitUntil(() => result = (noDataElement = ReportView.FindElementSafe(By.ClassName("no-data-available-container"))) != null && noDataElement.Displayed, TimeSpan.FromSeconds(timeout));
            return result;
        }

        public bool HasRowSelectedWithWait(int index, TimeSpan timeout)
        {
            var isRowSelected = false;
            // Selection is read from the rowselected class on the element FindParent returns for
            // .text-report-list, not from the row item itself.
            WaitUntil(() => isRowSelected = GetRow(index).FindParent(".text-report-list").HasClass("rowselected"), timeout);
            return isRowSelected;
        }
    }
}
