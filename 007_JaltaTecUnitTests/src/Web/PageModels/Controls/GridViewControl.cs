/*
 * Wraps a jqGrid-style grid element supplied by the caller and reads it for tests. The header
 * table (.ui-jqgrid-htable) and the data body (.ui-jqgrid-bdiv) are looked up under that root on
 * every call rather than cached. Header and cell texts are gathered through caller-supplied CSS
 * selectors, trimmed, and compared in order with expected arrays, and a FrameworkAssertion
 * carrying both lists is thrown on mismatch. Rows can be found by id attribute or by text, counted
 * by the jqgrow class, clicked, and checked for a selection class. Most reads run inside
 * DoSafeFromStaling, with WaitUntil polling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework.Constraints;
using OpenQA.Selenium;


namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class GridViewControl : BaseSubPage
    {
        /// <summary>
        /// Root element from the constructor; every lookup in this class is scoped under it, and it
        /// is never looked up again.
        /// </summary>
        private IWebElement gridViewElement;

        public GridViewControl(BasePage basePage, IWebElement gridViewElement) : base(basePage)
        {
            this.gridViewElement = gridViewElement;
        }

        public IWebElement GetColumnHeaderContainer()
        {
            return WaitableDriver.GetElementByCssSelector(gridViewElement, ".ui-jqgrid-htable");
        }

        public IWebElement GetDataContainer()
        {
            return WaitableDriver.GetElementByCssSelector(gridViewElement, ".ui-jqgrid-bdiv");
        }

        /// <summary>
        /// Replaces spaces with underscores, then lower-cases, e.g. "Due Date" becomes "due_date";
        /// no other characters change.
        /// </summary>
        public string ConvertDisplayNameToColumnNameWithoutSpiltter(string columnName)
        {
            columnName = columnName.Replace(" ", "_");
            columnName = columnName.ToLower();
            return columnName;
        }

        public string[] GetAllColumnsName(string columnSelector, int timeout = 5)
        {
            IWebElement[] columnHeaders = null;
            DoSafeFromStaling(() =>
            {
                // Each poll re-queries the headers and keeps only displayed ones, and the
                // condition holds once at least one is visible; columnHeaders keeps the last
                // poll's array for the loop below.
                WaitUntil(()=> (columnHeaders = GetColumnHeaderContainer().FindElementsSafe(By.CssSelector(columnSelector)).Where(i=>i.Displayed)?.ToArray()).Count() > 0, TimeSpan.FromSeconds(timeout));
            });
            List<string> columnsName = new List<string>();
            foreach (var columnHeader in columnHeaders)
            {
                // Trimmed so padding in header text does not break the SequenceEqual comparison in
                // AssertColumnsName.
                columnsName.Add(columnHeader.Text.Trim());
            }

            return columnsName.ToArray();
        }

        public void AssertColumnsName(string columnSelector, string[] ColumnsName, string failMessage)
        {
            // Order and case both matter: {"Name","Date"} against {"Date","Name"} fails. The
            // headers are read again to build the Actual part of the message.
            if (!GetAllColumnsName(columnSelector).SequenceEqual(ColumnsName))
                throw new FrameworkAssertion(failMessage + ", Expected : " + string.Join(", ", ColumnsName) +
                                             ", Actual : " + string.Join(", ", GetAllColumnsName(columnSelector)));
        }

        public string[] GetCellValuesByColumnName(string columnSelector)
        {
            List<string> cellsValue = new List<string>();
            DoSafeFromStaling(() =>
            {
                // Cleared so that, if the lambda runs more than once, values from an earlier
                // attempt are not kept.
                cellsValue.Clear();
                // Waits until at least one matching cell exists, then collects all matches in a
                // fresh lookup.
                WaitUntil(()=>GetDataContainer().FindElementSafe(By.CssSelector(columnSelector))!=null, TimeSpan.FromSeconds(5));
                var dataList = GetDataContainer().FindElements(By.CssSelector(columnSelector)).ToArray();
                foreach (var data in dataList)
                {
                    cellsValue.Add(data.Text.Trim());
                }
            });
            return cellsValue.ToArray();
        }

        public void AssertColumnValues(string columnSelector, string[] expectedValues, string failMessage,int timeOut=2)
        {
            DoSafeFromStaling(() =>
            {
                // Polls until the cells match, then checks once more so a mismatch still throws
                // after the wait ends.
                WaitUntil(()=>GetCellValuesByColumnName(columnSelector).SequenceEqual(expectedValues),TimeSpan.FromSeconds(timeOut));
                if (!GetCellValuesByColumnName(columnSelector).SequenceEqual(expectedValues))
                    throw new FrameworkAssertion(failMessage + ", Expected : " + string.Join(", ", expectedValues) +
                                                 ", Actual : " + string.Join(", ", GetCellValuesByColumnName(columnSelector)));
            });
        }

        public IWebElement GetRowByID(int rowID)
        {
            // The id is formatted into an attribute selector, e.g. 7 gives tr[id='7']; a missing
            // row throws a plain Exception, not a FrameworkAssertion.
            var row = gridViewElement.FindElementSafe(By.CssSelector(string.Format("tr[id='{0}']", rowID)));
            if (row == null) throw new Exception(string.Format("Row with rowId: {0} is not found", rowID));
            return row;
        }

        public IWebElement GetRowByText(string text)
        {
            return WaitableDriver.GetElementByCssSelector(GetDataContainer(), "tr:contains('" + text + "')");
        }

        public IWebElement[] GetAllRows()
        {
            // Data rows are the jqgrow elements in the data body; GetDataRowsCount and
            // MatchDataRowsCountWithWait count them.
            return GetDataContainer().FindElementsSafe(By.ClassName("jqgrow")).ToArray();
        }

        public int GetDataRowsCount()
        {
            return GetAllRows().Length;
        }

        public bool MatchDataRowsCountWithWait(int expecetdRowCount, TimeSpan timeOut)
        {
            bool result = false;
            DoSafeFromStaling(() =>
            {
                WaitUntil(() =>
                {
                    // result holds the last poll's outcome, so the method returns false when the
                    // count never matched.
                    result = GetDataRowsCount() == expecetdRowCount;
                    return result;
                }, timeOut);
            });
            return result;
        }

        public void ClickOnRowByText(string text)
        {
            // The row is found once before DoSafeFromStaling, so the lambda reuses that same
            // element; it is hovered before the click.
            var reportRow = GetRowByText(text);
            DoSafeFromStaling(() =>
            {
                reportRow.Hover().Click();
            });
        }

        public void ClickOnRowById(int rowID)
        {
            var reportRow = GetRowByID(rowID);
            DoSafeFromStaling(()=>
            {
                reportRow.Hover().Click();
            });
        }
        public bool HasRowSelectedWithWait(int rowId, string SelectedRowClassName, TimeSpan timeOut)
        {
            bool isRowSelected = false;
            // Returns the last poll's outcome rather than anything WaitUntil gives back.
            WaitUntil(() =>
                isRowSelected = GetRowByID(rowId).HasClass(SelectedRowClassName), timeOut);
            return isRowSelected;
        }

        public int GetSelectedRowsCount(string SelectedRowClassName)
        {
            // Counts every element with the class inside the data body, not only tr rows.
            return GetDataContainer().FindElementsSafe(By.ClassName(SelectedRowClassName)).Count();
        }


        public IWebElement GetDataCell(int rowId, int columnIndex)
        {
            // Only displayed td cells count toward columnIndex, so index 0 is the first visible
            // cell and hidden columns are skipped.
            IWebElement dataCell = GetRowByID(rowId).FindElementsSafe(By.TagName("td")).Where(i => i.Displayed).ToArray()[columnIndex];
            if (dataCell == null)
                throw new FrameworkAssertion(string.Format(
                    "Data cell having rowId as '{0}' and column index as '{1}' is not present.", rowId, columnIndex));
            return dataCell;
        }
    }
}
