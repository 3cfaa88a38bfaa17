/*
 * Models the text (row list) layout of a report for Selenium tests. The Rows property looks rows
 * up afresh on every access, so every read reflects the current page. Actions on one row go
 * through GetRowByID, which matches the rowid attribute. The checkbox methods select,
 * shift-select, deselect and test rows. The grouping methods read group headers and the records
 * between one header and the next, and they judge whether a group is expanded from the arrow icon
 * and from whether its rows are visible. Most checks poll with WaitUntil and then read once more
 * for the result.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Report.Views
{
    public class TextView : BaseReportView, IRowsValueProvider
    {
        const string TEXT_SELECTOR = "textview";
        private Report.ReportViewer reportViewer;
        public TextView(Report.ReportViewer reportViewer) : base(reportViewer, TEXT_SELECTOR)
        {
            this.reportViewer = reportViewer;
        }

        public override bool IsViewLoaded()
        {
            // Waits up to five seconds for the container to be shown and to carry the textview
            // class, then checks again for the returned value.
            reportViewer.WaitUntil(() => { return ReportView.Displayed && ReportView.HasClass(TEXT_SELECTOR); }, TimeSpan.FromSeconds(5));
            return ReportView.Displayed && ReportView.HasClass(TEXT_SELECTOR);
        }

        private IWebElement[] Rows
        {
            // Only textView-row elements inside a div whose id contains textdatatable count as
            // rows.
            get { return ReportView.FindElements(By.CssSelector($"div[id*='textdatatable'] .textView-row")).ToArray(); }
        }

        private string[] GetAllRowsValue()
        {
            List<string> data = new List<string>();
            foreach (var row in Rows) 
            {
                data.Add(row.Text.Trim()); 
            } 
            return data.ToArray();
        }

        public bool HasExpectedRowsValue(string[] rowValues)
        {
            // Compares trimmed row texts in order, once and without waiting.
            return rowValues.SequenceEqual(GetAllRowsValue());
        }

        public bool NumberOfRowsWithWait(int expectedRowCount)
        {
            WaitUntil(() =>
            {
                // Polls for up to ten seconds. IsNumberOfRowsMatched does the same with five
                // seconds.
                return NumberOfRows.Equals(expectedRowCount);
            }, TimeSpan.FromSeconds(10));
            return NumberOfRows.Equals(expectedRowCount);
        }

        /// <summary>
        /// timeOut is in seconds. After the wait the rows are read again, and read a further time
        /// for the Actual part of the message.
        /// </summary>
        public void AssertExpectedRowValues(String[] rowValues, string failMessage, int timeOut = 2)
        {
            WaitUntil(() =>
            {
                return GetAllRowsValue().SequenceEqual(rowValues);
            }, TimeSpan.FromSeconds(timeOut));

            if (!rowValues.SequenceEqual(GetAllRowsValue()))
            {
                throw new FrameworkAssertion(failMessage + " , Expected : " + string.Join(", ", rowValues) + ", Actual : " + string.Join(", ", GetAllRowsValue()));
            }
        }

        public string GetRowValues(int rowIndex)
        {
            // Indexes the array, so an index at or past NumberOfRows throws
            // IndexOutOfRangeException.
            return Rows[rowIndex].Text.Trim();
        }

        public bool RowHasValue(int rowIndex, string rowValue, int timeOut=2)
        {
            WaitUntil(() => GetRowValues(rowIndex).Equals(rowValue), TimeSpan.FromSeconds(timeOut));
            return GetRowValues(rowIndex).Equals(rowValue);
        }

        #region TextView Pagination Methods

        public int NumberOfRows
        {
            get
            {
                return Rows.Length;
            }
        }

        public bool IsNumberOfRowsMatched(int numberOfRows)
        {
            WaitUntil(() => { return NumberOfRows.Equals(numberOfRows); }, TimeSpan.FromSeconds(5));
            return NumberOfRows.Equals(numberOfRows);
        }

        protected override IWebElement GetRowByID(string rowID)
        {
            IWebElement row = null;
            // A row that is absent raises an exception inside the stale-safe block. The rowid is
            // put into the selector unescaped, so it must not contain a single quote.
            WebTestsHelper.DoSafeFromStaling(WaitableDriver, () => { row = ReportView.FindElementSafe(By.CssSelector(".textView-row[rowid='" + rowID + "']")); if (row == null) throw new Exception("Row with rowId: " + rowID + " is not found"); });
            return row;
        }
        #endregion


        #region TextView Action Methods

        private IWebElement GetCheckBoxToSelectRow(string rowId)
        {
            return GetRowByID(rowId).FindElementSafe(By.ClassName("checkbox"));
        }

        public bool HasCheckBoxToSelectRowsDisplayed(params string[] rowId)
        {
            var isDisplayed = false;
            // Each pass overwrites the flag, so the value returned is the Displayed state of the
            // last id checked. With no ids it is false.
            for (int i = 0; i < rowId.Length; i++)
            {
                isDisplayed = GetCheckBoxToSelectRow(rowId[i]).Displayed;
            }
            return isDisplayed;
        }

        public void SelectCheckBoxOfRow(string rowId)
        {
            GetCheckBoxToSelectRow(rowId).Click();
        }

        public void SelectMultipleRowsUsingShiftKey(string uptoRowId)
        {
            // Holds left Shift while clicking the checkbox of the target row, so the page receives
            // a shift-click for a range selection.
            Actions action = new Actions(_driver);
            action.KeyDown(Keys.LeftShift)
                .Click(GetCheckBoxToSelectRow(uptoRowId))
                .KeyUp(Keys.LeftShift)
                .Build()
                .Perform();
        }
        public void DeselectRowsCheckBox(String[] rowId)
        {
            // Clicks happen only when every listed row is checked. If any listed row is unchecked,
            // nothing is clicked.
            if (HasRowsCheckBoxSelected(rowId))
            {
                for (int i = 0; i < rowId.Length; i++)
                {
                    GetCheckBoxToSelectRow(rowId[i]).Click();
                }
            }
        }

        public int GetCheckBoxSelectedRowsCount
        {
            get
            {
                // Counts active labels anywhere in the view, not only inside rows.
                return ReportView.FindElementsSafe(By.CssSelector("label.active")).ToArray().Length;
            }
        }

        public bool HasRowsCheckBoxSelected(params string[] rowId)
        {
            var result = true;
            // Stops at the first row without an active label. An empty list yields true.
            for (int i = 0; i < rowId.Length; i++)
            {
                if (GetRowByID(rowId[i]).FindElementSafe(By.CssSelector("label.active")) != null & result)
                {
                    result = true;
                }
                else
                {
                    result = false;
                    break;
                }
            }
            return result;
        }

        public void ClickOnTextOfRow(string rowId)
        {
            // Clicks the paragraph text of the row, not its checkbox.
            GetRowByID(rowId).FindElementSafe(By.TagName("p")).Click();
        }

        public bool HasRowSelected(string rowId)
        {
            return GetRowByID(rowId).FindElementSafe(By.ClassName("textReportSelected")) != null;
        }
        public bool HasRowSelectedWithWait(string rowId,TimeSpan timeout)
        {
            // The flag never changes, so this waits until the row is selected and then reports
            // whether it is.
            var isRowSelected = true;
            WaitUntil(()=> {
               return isRowSelected == HasRowSelected(rowId) ;
            }, timeout);
            return isRowSelected == HasRowSelected(rowId);
        }

        #endregion

        #region GroupingOnTextView
        private IWebElement[] GetGroupHeaders()
        {
            List<IWebElement> items = new List<IWebElement>();

            // The whole scan is repeated if a row goes stale, so the list is emptied before each
            // scan.
            DoSafeFromStaling(() =>
            {
                items.Clear();
                foreach (var item in Rows)
                {
                    // A header can carry either the plain or the Selected class, so both are
                    // matched.
                    var header = item.FindElementSafe(By.CssSelector(".TextOutputReportGroupHeader, .TextOutputReportGroupHeaderSelected"));
                    if (header != null)
                        items.Add(header);
                }
            });
            return items.ToArray();
        }

        public String[] TotalGroupHeaders()
        {
            List<String> names = new List<string>();
            foreach (var item in GetGroupHeaders())
            {
                string element = item.Text;
                names.Add(element);
            }
            return names.ToArray();
        }
        
        public String[] TotalGroupedRecords(String headerName)
        {
            // Takes the first header whose text equals headerName exactly and climbs to its row.
            var rowWithGroupHeader = GetGroupHeaders().Where(s => s.Text.Equals(headerName)).FirstOrDefault().FindParent(".textView-row");
            // Uses jQuery in the page to find the row of a group header among the following sibling
            // rows as the stop point for nextUntil.
            var nextRowWitHGroupHeader = WaitableDriver.GetElementByJavaScript("return $(arguments[0]).nextAll('.textView-row').find('.TextOutputReportGroupHeader,  .TextOutputReportGroupHeaderSelected').parent()[0]", new Object[] { rowWithGroupHeader });
            List<string> names = new List<string>();

            // jQuery nextUntil collects the sibling rows between the two header rows. When no
            // later header exists, arguments[1] is undefined and all following rows are returned.
            var records = _driver.ExecuteScript("return $(arguments[0]).nextUntil(arguments[1])", new object[] { rowWithGroupHeader, nextRowWitHGroupHeader });
            foreach (var item in (System.Collections.ObjectModel.ReadOnlyCollection<OpenQA.Selenium.IWebElement>)records)
            {
             string element = item.Text;
                names.Add(element);
            }

            return names.ToArray();
        }

        public override void AssertRowBackgroundColor(string rowId, string rbgaValue, string message)
        { base.AssertCssValue(GetRowByID(rowId).FindElementSafe(By.ClassName("textView-td")), "background-color", rbgaValue, message); }

        public override void AssertRowForegroundColor(string rowId, string rbgaValue, string message)
        { base.AssertCssValue(GetRowByID(rowId).FindElementSafe(By.ClassName("textView-td")), "color", rbgaValue, message); }


        public void ToggleExpandCollapse(GroupHeaderState state,string groupName)
        {
            var header = GetGroupHeaderByName(groupName);
            var expandCollapseIcon = GetExpandCollapseIconForGroup(header);
            // ArrowDown marks an expanded group and ArrowRight a collapsed one. The header is
            // clicked only when its state differs from the one asked for, so asking for the
            // current state does nothing.
            if (expandCollapseIcon.HasClass("TextOutputReportGroupHeaderArrowDown") && state == GroupHeaderState.Collapse)
            {
                header.Click();

            }
            else if (expandCollapseIcon.HasClass("TextOutputReportGroupHeaderArrowRight") && state == GroupHeaderState.Expand)
            {
                header.Click();
            }

        }

        private IWebElement GetExpandCollapseIconForGroup(IWebElement header)
        {
            IWebElement expandCollapseIcon = null;
            WaitUntil(() =>
            {
                // The icon is taken to be the first span inside the header.
                expandCollapseIcon = header.FindElementSafe(By.TagName("span"));
                return (expandCollapseIcon != null);
            }, TimeSpan.FromSeconds(5));
            if (expandCollapseIcon == null)
            {
                throw new FrameworkAssertion("expand/collapse icon not found on group header for group name:" + header.Text.Trim());
            }
            return expandCollapseIcon;
        }

        private IWebElement GetGroupHeaderByName(string groupName)
        {
            IWebElement header = null;
            WaitUntil(() =>
            {
                // The id is matched by substring on _groupName, so the first element in document
                // order whose id contains it is used.
                header = ReportView.FindElementSafe(By.CssSelector($"[id*='_{groupName}']"));
                return (header != null);
            }, TimeSpan.FromSeconds(5));
            if (header == null)
            {
                throw new FrameworkAssertion("Group header not found for group name:" + groupName);
            }
            return header;
        }

        public GroupHeaderState GroupHeaderCurrentState(string groupName)
        {
            var headerState = GetExpandCollapseIconForGroup(GetGroupHeaderByName(groupName));
            if (headerState.HasClass("TextOutputReportGroupHeaderArrowDown"))
            {
                return GroupHeaderState.Expand;
            }
            else
            {
                return GroupHeaderState.Collapse;
            }
        }

        public GroupHeaderState GroupRowsCurrentState(string groupName)
        {
            var groupRows = GetAllRowsUnderGroupHeader(groupName);
            // The group counts as expanded when any of its rows is displayed. A group with no rows
            // found counts as collapsed.
            var isRecordVisible = groupRows.FirstOrDefault(x => x.Displayed);
            if (isRecordVisible != null)
            {
                return GroupHeaderState.Expand;
            }
            else
            {
                return GroupHeaderState.Collapse;
            }
        }

        private IWebElement[] GetAllRowsUnderGroupHeader(string groupName)
        {
            // Rows are linked to their group through a parentid attribute that contains
            // _groupName.
            return ReportView.FindElementsSafe(By.CssSelector("[parentid*='_" + groupName + "']")).ToArray();

        }
        public void AssertGroupState(string groupName,GroupHeaderState headerState)
        {
            // The icon is checked first. Only when it matches are the rows checked, so each
            // message names one kind of failure.
            if (GroupHeaderCurrentState(groupName) != headerState)
            {
                throw new FrameworkAssertion("Fail: '" + groupName + "' header is expected to be in " + headerState.ToString() + ",but it is not");
            }
            // For the message only: enum value 0 is worded as hidden, and any other value as
            // visible.
            var UInitalState = ((int)headerState == 0) ? "hidden" : "visible";
            if (GroupRowsCurrentState(groupName) != headerState)
            {
                throw new FrameworkAssertion("Fail: '" + groupName + "' header is in " + headerState.ToString() + ", but its records are still " + UInitalState);
            }
        }

        #endregion
    }
}
