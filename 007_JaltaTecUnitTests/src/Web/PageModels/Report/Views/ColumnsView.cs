/*
 * Page model for a report view laid out as columns of items under a .tile-container element. Each
 * query starts again from the container: columns are .column-container elements identified by
 * their .column-title text, and items are .item elements within a column identified by
 * .item-heading text. Count and title checks poll with WaitUntil. The assertion methods throw
 * FrameworkAssertion or Exception, with expected and actual values, when the last state read does
 * not match.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Report.Views
{
    public class ColumnsView: BaseReportView
    {
        private readonly Report.ReportViewer reportViewer;

        public ColumnsView(Report.ReportViewer reportViewer) : base(reportViewer, "columnsView")
        {
            this.reportViewer = reportViewer;
        }

        private IWebElement GetColumnContainer()
        {
            // Looks up the container with FindElementByCss, then waits up to five seconds for it
            // to be displayed; the element is returned whether or not that wait succeeded.
            var columnContainer = FindElementByCss(ReportView, ".tile-container", true);
            WaitUntil(() => { return columnContainer.Displayed; }, TimeSpan.FromSeconds(5));
            return columnContainer;
        }

        /// <summary>
        /// Columns come back in document order, which AssertAllColumnTitles relies on when it
        /// compares sequences.
        /// </summary>
        private IWebElement[] GetAllColumns() => GetColumnContainer().FindElementsSafe(By.ClassName("column-container")).ToArray();

        public int TotalColumns
        {
            get => GetAllColumns().Count();
        }

        public bool MatchTotalColumnsWithWait(int totalColumns)
        {
            // Polls for up to 10 seconds, then compares once more against a fresh count.
            WaitUntil(() => { return TotalColumns == totalColumns; }, TimeSpan.FromSeconds(10));

            return TotalColumns == totalColumns;
        }

        public void AssertAllColumnTitles(string[] columnTitles, string failMessage)
        {
            string[] actualColumnTitles = null;
            // actualColumnTitles is captured inside the wait, so the failure message reports the
            // last titles read instead of querying again.
            WaitUntil(() =>
            {
                actualColumnTitles = GetAllColumns().Select(t => t.FindElementSafe(By.ClassName("column-title")).Text).ToArray();
                return actualColumnTitles.SequenceEqual(columnTitles);
            }, TimeSpan.FromSeconds(10));

            if (!actualColumnTitles.SequenceEqual(columnTitles))
            {
                throw new FrameworkAssertion($"{failMessage}, Expected : {string.Join(", ", columnTitles)}, Actual : {string.Join(", ", actualColumnTitles)}");
            }
        }

        private IWebElement GetColumnByTitle(string columnTitle)
        {
            // Returns the first column whose title text equals columnTitle exactly, or null if
            // none matches.
            return GetAllColumns().FirstOrDefault(i => i.FindElementSafe(By.ClassName("column-title")).Text == columnTitle);
        }

        /// <summary>
        /// Finds the column by title and returns its .item elements in document order.
        /// </summary>
        private IWebElement[] GetAllItemsOfColumn(string columnTitle)
        {
            IWebElement[] items = null;
            DoSafeFromStaling(() =>
            {
                items = GetColumnByTitle(columnTitle).FindElementsSafe(By.ClassName("item")).ToArray();
            });

            return items;
        }

        public int GetTotalItemsInColumn(string columnTitle) => GetAllItemsOfColumn(columnTitle).Count();
        public bool MatchTotalItemsInColumn(string columnTitle, int Expectedcount)
        {
            // result holds the last comparison made inside the wait, so the method returns the
            // outcome of the final poll; e.g. expecting 5 while the column still has 4 items when
            // the five seconds run out gives false.
            bool result = false;
            DoSafeFromStaling(() =>
            {
                WaitUntil(() =>
                {
                    result = (GetTotalItemsInColumn(columnTitle) == Expectedcount);
                    return result;
                }, TimeSpan.FromSeconds(5));
            });
            return result;
        }

        public void AssertAllItemHeadingOfColumn(string columnTitle, string[] itemHeadings, string failMessage)
        {
            // Reads the headings once, with no polling, so the items must already be rendered; the
            // headings must match itemHeadings in order and count.
            DoSafeFromStaling(() =>
            {
                var actualItemHeadings = GetAllItemsOfColumn(columnTitle).Select(t => t.FindElementSafe(By.ClassName("item-heading")).Text).ToArray();
                if (!actualItemHeadings.SequenceEqual(itemHeadings))
                {
                    throw new FrameworkAssertion($"{failMessage}, Expected : {string.Join(", ", itemHeadings)}, Actual : {string.Join(", ", actualItemHeadings)}");
                }
            });
        }

        private IWebElement GetColumnItem(string columnTitle, string itemHeading)
        {
            // Returns the first item in the named column whose heading text is exactly
            // itemHeading.
            return GetAllItemsOfColumn(columnTitle).FirstOrDefault(i => i.FindElementSafe(By.ClassName("item-heading")).Text == itemHeading);
        }

        public string GetSubHeading(string columnTitle, string itemHeading)
        {
            return GetColumnItem(columnTitle, itemHeading).FindElementSafe(By.ClassName("item-subheading")).Text;
        }
        public void ScrollToColumnItem(string columnTitle, string itemHeading)
        {
            GetColumnItem(columnTitle, itemHeading).ScrollTo();
        }

        private IWebElement GetActionIconOfItem(string columnTitle, string itemHeading)
        {
            return GetColumnItem(columnTitle, itemHeading).FindElementSafe(By.ClassName("menu"));
        }

        public void ClickOnActionIconOfItem(string columnTitle, string itemHeading)
        {
            GetActionIconOfItem(columnTitle, itemHeading).Click();
        }

        public bool HasColumnStack()
        {
            return GetColumnContainer().HasClass("stacked-columns");
        }

        /// <summary>
        /// Treats columns as stacked when each listed column's X location equals that of the first.
        /// It throws Exception naming the first column that differs, and needs at least one title
        /// because columnTitle[0] is read.
        /// </summary>
        public void AreColumnStacked(string[] columnTitle)
        {
            var expectedX = GetColumnByTitle(columnTitle[0]).Location.X;
            for (var i = 1; i < columnTitle.Count(); i++)
            {
                if (!(GetColumnByTitle(columnTitle[i]).Location.X == expectedX))
                    throw new Exception($"Fail: '{columnTitle[i]}' column is not stacked with '{columnTitle[0]}' column.");
            }
        }
    }
}
