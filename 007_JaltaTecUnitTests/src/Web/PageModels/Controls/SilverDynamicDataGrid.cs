/*
 * Page model for a jqGrid-style data grid, driven through Selenium. Tests address data rows by a
 * 1-based position, and a cached map turns each position into the row's HTML id; lookups rebuild
 * that map when a row can't be found. A mode chosen with SetDataGridMode decides whether the
 * multi-select and inline-edit operations are allowed. Cells are located by matching the column
 * name against the aria-describedby attribute, and header cells by the th id. The Culture property
 * feeds the number and date formatters, which build the expected strings that tests compare with
 * grid text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using TorveNor.Utilities.Data;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using Welnotec.Components;


namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    /// <summary>
    /// Represents pageModel for page controls that bind data from their parent.
    /// </summary>
    public class SilverDynamicDataGrid : BaseDataControl
    {
        /// <summary>
        /// Starts at the enum default until SetDataGridMode is called, so every mode-guarded method
        /// throws before a mode has been set explicitly.
        /// </summary>
        private DataGridMode dataGridMode;       
        /// <summary>
        /// CSS class shared by the per-row checkboxes and the select-all checkbox in the header.
        /// </summary>
        private const string MULTI_SELECT_CB_CLASS = "cbox";
        /// <summary>
        /// Cache from 1-based row position to the row's HTML id, filled by GetDataRowsId and read
        /// by FindRowById; an empty map means it has not been built yet.
        /// </summary>
        private Dictionary<int, string> dataRowsId = new Dictionary<int, string>();
        /// <summary>
        /// Kept so that the date control built during inline DateTime editing gets the same page
        /// object.
        /// </summary>
        private BasePage basePage;
        /// <summary>
        /// While false, EditCellOnInlineEditDataGrid may send a second click to open the editor.
        /// </summary>
        private bool editOnClick = false;
        /// <summary>
        /// Instantiate a new instance of the <c>SilverDynamicDataGrid</c> class.
        /// This class should be inherited by dynamicdatagrid controls
        /// </summary>
        /// <param name="page">This parameter is generally will be a test itself. This parameter it used to find not just parent but any element down in the whole page object model tree. </param>
        /// <param name="componentId">The component id for the administered control</param>
        public SilverDynamicDataGrid(BasePage page, string componentId)
            : base(page, componentId)
        {
            basePage = page;
        }       

        /// <summary>
        /// Returns the same instance so that construction and mode setting can be chained.
        /// </summary>
        public SilverDynamicDataGrid SetDataGridMode(DataGridMode mode)
        {
            dataGridMode = mode;
            return this;
        }

        /// <summary>
        /// Header table of the grid; the multi-select header checkbox, column header cells and
        /// sorting or grouping icons are all searched under it.
        /// </summary>
        protected virtual IWebElement header
        {
            get
            {
                return ControlLayoutElement.FindElement(By.ClassName("ui-jqgrid-htable"));
            }
        }

        /// <summary>
        /// Scrollable body of the grid that holds the data rows; it is looked up again on every
        /// access, so a re-rendered grid is picked up.
        /// </summary>
        private IWebElement data
        {
            get
            {
                return ControlLayoutElement.FindElement(By.ClassName("ui-jqgrid-bdiv"));
            }
        }

        /// <summary>
        /// Only the name is stored here; the CultureInfo field stays null until the setter runs.
        /// </summary>
        private string culture = "en-US";
        /// <summary>
        /// Setting this rebuilds the CultureInfo used by the formatters. An unknown culture name
        /// makes the CultureInfo constructor throw.
        /// </summary>
        public string Culture
        {
            get
            {
                return culture;
            }
            set
            {
                culture = value;
                CultureInfo = new CultureInfo(culture);
            }
        }

        /// <summary>
        /// Resolves a 1-based row position to its row element. On a miss it rebuilds the cache once
        /// and retries, so rows added or re-rendered since the last build are found; it returns
        /// null if the position is still absent after the refresh.
        /// </summary>
        private IWebElement GetRowById(int index)
        {
            // Lazily builds the cache on first use.
            if (dataRowsId.Count() == 0)
                dataRowsId = GetDataRowsId();

            var row = FindRowById(index);
            if (row == null)
            {
                dataRowsId = GetDataRowsId();
                row = FindRowById(index);
            }
            return row;
        }

        /// <summary>
        /// Any failure, such as a position missing from the map (KeyNotFoundException), is turned
        /// into null, which tells GetRowById to refresh and retry.
        /// </summary>
        protected virtual IWebElement FindRowById(int index)
        {
            try
            {
                var tableId = dataRowsId[index];
                return data.FindElementSafe(By.CssSelector("tr[id='" + tableId + "']"));
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Numbers the tr.jqgrow rows from 1 in document order. For example, three rows with ids a,
        /// b, c give {1:a, 2:b, 3:c}.
        /// </summary>
        private Dictionary<int, string> GetDataRowsId()
        {
            var rowsId = new Dictionary<int, string>();
            // Clears the shared cache before the rebuild, so it stays empty if reading the rows
            // fails partway.
            dataRowsId.Clear();
            var rows = data?.FindElements(By.CssSelector("tr.jqgrow")).ToArray();
            if (rows.Length == 0)
                return rowsId;

            int counter = 1;
            foreach (var row in rows)
            {
                rowsId[counter] = row.GetAttribute("id");
                counter++;
            }
            return rowsId;
        }
        /// <summary>
        /// Returns every cell in the row whose aria-describedby contains the column name. Because
        /// the match is a substring, several cells can come back, and callers choose one with their
        /// index or order argument. The lookup runs inside DoSafeFromStaling, so the row is
        /// re-resolved if it went stale.
        /// </summary>
        private IWebElement[] GetCellsByColumnName(int rowId, string columnName)
        {
            IWebElement[] cells = null;
            DoSafeFromStaling(() => cells = GetRowById(rowId).FindElements(By.CssSelector("[aria-describedby*='" + columnName + "']")).ToArray());
            return cells;
        }
        /// <summary>
        /// Same substring match as GetCellsByColumnName, but over the whole body, so it yields one
        /// entry per matching cell in document order.
        /// </summary>
        private IWebElement[] GetAllColumnCellsByColumnName(string columnName)
        {
            var cells = data.FindElements(By.CssSelector("[aria-describedby*='" + columnName + "']")).ToArray();
            return cells;
        }
        /// <summary>
        /// A row counts as selected when it carries the ui-state-highlight class.
        /// </summary>
        private IWebElement[] GetSelectedRows()
        {
            var rows = data.FindElements(By.CssSelector("tr.ui-state-highlight")).ToArray();
            return rows;
        }
        protected virtual IWebElement[] GetAllRows()
        {
            var rows = data.FindElements(By.CssSelector("tr.jqgrow")).ToArray();
            return rows;
        }
        /// <summary>
        /// Matches a th whose id contains an underscore followed by the column name. The first
        /// match in the header wins.
        /// </summary>
        private IWebElement GetHeaderCellByColumnName(string columnName)
        {
            return header.FindElement(By.CssSelector("th[id*= '_" + columnName + "']"));
        }
        /// <summary>
        /// Reads the text of the resizable inner div of the header cell rather than the cell
        /// itself.
        /// </summary>
        public string GetColumnHeaderValue(string actualColumnName)
        {
            var sizeableHeader = GetHeaderCellByColumnName(actualColumnName).FindElement(By.ClassName("ui-th-div"));
            return sizeableHeader.Text;
        }

        /// <summary>
        /// Returns the rendered pixel width of the header cell.
        /// </summary>
        public int GetColumnHeaderWidth(string columnName)
        {
            var columnHeader = GetHeaderCellByColumnName(columnName);
            var width = columnHeader.Size.Width;
            return width;
        }
        #region MultipleSelectDataGrid
        /// <summary>
        /// Rows are handled in the given order. If a row's checkbox is already in the requested
        /// state, the method throws; rows before it have already been toggled by then, and rows
        /// after it are left untouched.
        /// </summary>
        private void SelectOrDeselectMultipleRows(bool selectRows, params int[] rowIds)
        {
            foreach (var item in rowIds)
            {
                var checkBox = GetRowById(item).FindElement(By.ClassName(MULTI_SELECT_CB_CLASS));
                if (selectRows)
                {
                    if (checkBox.Selected) throw new Exception("Unable to select row, given row is already selected");
                }
                else
                {
                    if (!checkBox.Selected) throw new Exception("Unable to deselect row, given row is already deselected");
                }
                checkBox.Click();
            }
        }

        /// <summary>
        /// Format provider for GetFormattedNumber and GetFormattedDateTimeValues. It is set only
        /// through the Culture setter.
        /// </summary>
        private CultureInfo CultureInfo;

        /// <summary>
        /// Uses the jQuery :contains pseudo-selector against the grid body and waits up to 60
        /// seconds. The text is placed inside single quotes, so it must not contain a quote itself.
        /// Any failure returns null.
        /// </summary>
        private IWebElement GetRowByText(string textOnRow)
        {
            try
            {
                return WebTestsHelper.GetWaitableDriver(_driver, 60).GetElementByCssSelector(data, $"tr:contains('{textOnRow}')", false);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Allowed only in MultipleSelect mode. It clicks each row's checkbox, throwing if a row is
        /// already selected.
        /// </summary>
        public void SelectMultipleRows(params int[] rowIds)
        {
            if (dataGridMode != DataGridMode.MultipleSelect)
                throw new Exception($"{nameof(SelectMultipleRows)} method can not be performed for {dataGridMode} mode");
            SelectOrDeselectMultipleRows(true, rowIds);
        }

        public void DeselectMultipleRows(params int[] rowIds)
        {
            if (dataGridMode != DataGridMode.MultipleSelect)
                throw new Exception($"{nameof(DeselectMultipleRows)} method can not be performed for {dataGridMode} mode");
            SelectOrDeselectMultipleRows(false, rowIds);
        }
        /// <summary>
        /// Clicks the header checkbox. It throws if that checkbox is not currently checked, because
        /// clicking would then select all rows instead.
        /// </summary>
        public void DeselectAllRows()
        {
            if (dataGridMode != DataGridMode.MultipleSelect)
                throw new Exception($"{nameof(DeselectAllRows)} method can not be performed for {dataGridMode} mode");
            var checkBox = header.FindElement(By.ClassName(MULTI_SELECT_CB_CLASS));
            if (!checkBox.Selected)
                throw new Exception("Unable to deselect all rows");
            checkBox.Click();

        }

        /// <summary>
        /// Mirror of DeselectAllRows: it throws if the header checkbox is already checked.
        /// </summary>
        public void SelectAllRows()
        {
            if (dataGridMode != DataGridMode.MultipleSelect)
                throw new Exception($"{nameof(SelectAllRows)} method can not be performed for {dataGridMode} mode");
            var checkBox = header.FindElement(By.ClassName(MULTI_SELECT_CB_CLASS));
            if (checkBox.Selected)
                throw new Exception("Unable to select all rows");
            checkBox.Click();

        }
        /// <summary>
        /// True only when the highlighted rows are exactly the given rows, in the same order. Both
        /// lists are in grid order, so the indexes must be given ascending. For example, with rows
        /// 1 and 3 selected, (1,3) gives true, (3,1) gives false, and (1) gives false because the
        /// counts differ.
        /// </summary>
        public bool HasMultipleRowsSelected(params int[] rowIndexes)
        {
            if (dataGridMode != DataGridMode.MultipleSelect)
                throw new Exception($"{nameof(HasMultipleRowsSelected)} method can not be performed for {dataGridMode} mode");
            bool hasMultiSelectRowsSelected = false;

            var rowsHtmlIdList = new List<string>();
            foreach (int rowIndex in rowIndexes)
            {
                // Makes sure the position-to-id cache exists before each lookup.
                if (dataRowsId.Count() == 0)
                    dataRowsId = GetDataRowsId();
                // A row without an id contributes an empty string, so it can't match the id of a
                // highlighted row.
                rowsHtmlIdList.Add(GetRowById(rowIndex).GetAttribute("id") ?? String.Empty);
            }

            var selectedRows = GetSelectedRows();
            if (selectedRows != null)
            {
                if (selectedRows.Length == rowIndexes.Length)
                {
                    var gridSelectedRowsHtlmIdList = new List<string>();
                    foreach (var selectedRow in selectedRows)
                    {
                        gridSelectedRowsHtlmIdList.Add(selectedRow.GetAttribute("id"));
                    }
                    hasMultiSelectRowsSelected = gridSelectedRowsHtlmIdList.SequenceEqual(rowsHtmlIdList);
                }

            }
            return hasMultiSelectRowsSelected;
        }
        #endregion
        #region shared
        /// <summary>
        /// Reads the target cell first and then clicks it once. If the grid does not open editors
        /// on the first click and the cell has the gridCellColumnStyle class, it clicks again to
        /// open the inline editor.
        /// </summary>
        public void EditCellOnInlineEditDataGrid(int rowId, string columnName, int index = 0)
        {
            var toEditCell = GetCellsByColumnName(rowId, columnName)[index];
            EditCellOnSingleClickOnInlineEditDataGrid(rowId, columnName, index);
            if (!editOnClick && toEditCell.GetAttribute("class").Contains("gridCellColumnStyle"))
                toEditCell.Click();
        }

        /// <summary>
        /// Send single click on cell that contains given value
        /// </summary>
        public void EditCellOnSingleClickOnInlineEditDataGrid(int rowId, string columnName, int index = 0)
        {
            // Indexing the cell array throws when the index is out of range, so the null check
            // only covers a null entry. The method waits up to 5 seconds for the cell to be
            // visible before clicking.
            var editableCell = GetCellsByColumnName(rowId, columnName)[index];
            if (editableCell == null)
                throw new Exception(String.Format("Inline Edit Mode:- cell not found on data grid with rowId {0} and columnName {1}", rowId, columnName));
            WaitUntil(() => editableCell.Displayed, TimeSpan.FromSeconds(5));
            editableCell.Click();
        }

        /// <summary>
        /// Sends the keys to the first input inside the cell, so the cell's editor has to be open
        /// already.
        /// </summary>
        public void SendKeyOnEditableCellOfInlineEditDataGrid(string key, int rowId, string columnName, int index = 0)
        {
            var cell = GetCellsByColumnName(rowId, columnName)[index];
            cell.FindElementSafe(By.TagName("input")).SendKeys(key);
        }

        /// <summary>
        /// Picks the editor element by the value type: a checkbox input for bool, the datepicker
        /// input for DateTime, and a text input for anything else.
        /// </summary>
        private IWebElement GetEditableForInlineEditDataGrid(int rowId, string columnName, Type type, int index = 0)
        {
            var cell = GetCellsByColumnName(rowId, columnName)[index];

            IWebElement editable;

            if (type == typeof(bool))
                editable = cell.FindElement(By.TagName("input"));
            else if (type == typeof(DateTime))
                editable = FindElementByCss(cell, "input.datepicker-input", true);
            else
                editable = FindElementByCss(cell, "input[type='text']", true);

            return editable;
        }

        #endregion

        #region InlineEditDataGrid
        /// <summary>
        /// Opens the cell editor, sets the value according to its type, and then commits it by
        /// focusing the editor and pressing Tab. For bool the value may be null, which means the
        /// indeterminate state. For DateTime it must be a DateTime, and for other types it must be
        /// non-null, because its ToString result is typed in.
        /// </summary>
        public void EditCellAndSetValueOnInlineEditGridMode(int rowId, string columnName, Type type, object value, int index = 0)
        {
            var editable = EditCellAndGetEditableForInlineEditorDataGrid(rowId, columnName, type, index);

            if (type == typeof(bool))
            {
                bool? boolValues = null;
                bool? actualValues = null;
                if (value != null)
                    boolValues = (bool)value;
                // Reading the current state goes through the inline-edit path again, so the cell
                // is clicked once more before the comparison.
                var actualValue = GetValueFromEditableCellOnInlineEditGridMode(rowId, columnName, type, index);
                if (actualValue != null)
                    actualValues = (bool?)actualValue;

                // A click is added only when the tri-state box must move past an intermediate
                // state to reach the target; the click below follows whenever the value differs.
                // Each click appears to advance one state, so the pair covers two steps.
                if ((actualValues == null && boolValues == false) || (actualValues == true && boolValues == null) || ((actualValues == false) && (boolValues == true)))
                {
                    editable.Click();
                }
                if (actualValues != boolValues)
                    editable.Click();
            }
            else if (type == typeof(DateTime))
            {
                // Sets the date through the calendar first, then reopens the calendar to set hour
                // and minute, then closes it. The calendar trigger is the first element with class
                // grid-datepicker anywhere on the page.
                var selectedDate = (DateTime)value;
                var trigger = _driver.FindElement(By.ClassName("grid-datepicker"));
                var dateControl = new DateControl(basePage, editable, trigger);
                dateControl.calendarClassSelector = "datetime-picker-container";
                dateControl.OpenCalendarAndSelectDate(selectedDate,true);

                var element = dateControl.OpenAndFetchCalendar();
                var timeControl = new TimeControl(_driver, element);
                timeControl.Hour = selectedDate.Hour;
                timeControl.Minute = selectedDate.Minute;
                dateControl.CloseCalendar();
            }
            else
            {
                editable.Clear(); // default it sent on data grid when inline editor is open, so we need to clear it before sending original data
                editable.SendKeys(value.ToString());
            }
            // Tab moves out of the editor so that the grid commits the edit. Focus first makes
            // sure the key reaches the editor.
            editable.Focus();
            editable.SendKeys(Keys.Tab);
        }

        /// <summary>
        /// Every inline-edit entry point goes through here. It enforces InlineEdit mode, opens the
        /// editor, and then returns the type-specific editor element.
        /// </summary>
        private IWebElement EditCellAndGetEditableForInlineEditorDataGrid(int rowId, string columnName, Type type, int index)
        {
            if (dataGridMode != DataGridMode.InlineEdit)
                throw new Exception($" Inline edit can not be performed performed for {dataGridMode} mode");
            EditCellOnInlineEditDataGrid(rowId, columnName, index);

            var editable = GetEditableForInlineEditDataGrid(rowId, columnName, type, index);
            return editable;
        }

        /// <summary>
        /// Opens the editor, empties it, and commits the empty value with Tab.
        /// </summary>
        public void EditCellAndClearValue(int rowId, string columnName, Type type, int index = 0)
        {
            var editable = EditCellAndGetEditableForInlineEditorDataGrid(rowId, columnName, type, index);
            editable.Clear();
            editable.Focus();
            editable.SendKeys(Keys.Tab);
        }

        /// <summary>
        /// Opening the editor is part of reading, so calling this changes UI focus. A bool column
        /// yields a nullable bool, and any other type yields the input's value attribute as a
        /// string.
        /// </summary>
        public object GetValueFromEditableCellOnInlineEditGridMode(int rowId, string columnName, Type type, int index = 0)
        {
            object value;
            var editable = EditCellAndGetEditableForInlineEditorDataGrid(rowId, columnName, type, index);
            if (type == typeof(bool))
            {
                value = GetCheckBoxValue(editable);
            }
            else
            {
                value = editable.GetAttribute("value");
            }

            return value;
        }

        //Gets the value of the CheckBox 
        private bool? GetCheckBoxValue(IWebElement cbElement)
        {
            // Runs jQuery's prop('indeterminate') in the browser because Selected cannot express a
            // third state; this needs jQuery on the page.
            object ie8Indicator = _driver.ExecuteScript("return $(arguments[0]).prop('indeterminate')", cbElement);
            //informs that the Tri state checkbox is in "default" state
            if ((bool)ie8Indicator)
            {
                return default(bool?);
            }
            else
            {
                return cbElement.Selected;
            }
        }

        /// <summary>
        /// Polls up to timeOut for a vi-bl-error element inside the chosen cell. The result is
        /// whatever the last poll saw. The cell element is captured once before waiting.
        /// </summary>
        public bool HasValidationAppliedOnCell(int rowId, string columnName, int order, TimeSpan timeOut)
        {
            if (dataGridMode != DataGridMode.InlineEdit)
                throw new Exception($"{nameof(HasValidationAppliedOnCell)} method can not be performed for {dataGridMode} mode");

            var cell = GetCellsByColumnName(rowId, columnName)[order];
            bool hasValidationAppliedOnCell = false;
            WaitUntil(() =>
            {
                IWebElement errorValidation = cell.FindElementSafe(By.ClassName("vi-bl-error"));
                return hasValidationAppliedOnCell = errorValidation != null;

            }, timeOut);

            return hasValidationAppliedOnCell;
        }

        /// <summary>
        /// Uses the first td in the row whose aria-describedby contains the column name.
        /// </summary>
        public void SelectDataGridCell(int rowId, string columnName)
        {
            var elem = GetDataGridCell(rowId, columnName);
            if (elem == null)
                throw new Exception($"Fail: Datagrid cell (rowId = {rowId} and columnName = {columnName}) does not found.");
            elem.Click();
        }

        /// <summary>
        /// Polls up to the timeout (5 seconds when none is given), re-reading the cell on every
        /// poll. The cell counts as editable only if it has the edit-cell class and contains an
        /// input. The result reflects the last poll.
        /// </summary>
        public bool IsCellEditable(int rowId, string columnName, int index = 0, TimeSpan? timeout = null)
        {
            bool IsCellEditable = true;

            if (timeout == null)
                timeout = TimeSpan.FromSeconds(5);
            WaitUntil(() =>
            {
                var cell = GetCellsByColumnName(rowId, columnName)[index];
                var TextBoxOfCell = cell.FindElementSafe(By.TagName("input"));
                return IsCellEditable = cell != null &&
                       cell.GetAttribute("class").Contains("edit-cell") &&
                       TextBoxOfCell != null;
            }, timeout);

            return IsCellEditable;
        }

        /// <summary>
        /// Sends Tab to whichever element has focus, which moves the editor to the next cell, and
        /// then checks the target cell with the default 5-second wait.
        /// </summary>
        public bool IsCellEditableAfterTab(int rowId, string columnName)
        {
            _driver.Keyboard.SendKeys(Keys.Tab);
            return IsCellEditable(rowId, columnName);
        }

        /// <summary>
        /// This method used to check calendar icon displayed for datagrid editable datetime editor. This icon will
        /// be displayed for datetime editable column when we click on same column textbox or when tab from previous column.
        /// </summary>
        public bool IsDateTimePickerIconDisplayedOnEditableCell(int rowId, string columnName, int index = 0, int timeout = 5)
        {
            // Throws rather than returning false when the cell never becomes editable, so a false
            // result means the editor opened without the datetime-picker-holder.
            if (!IsCellEditable(rowId, columnName, index, TimeSpan.FromSeconds(timeout))) throw new Exception($"{columnName} on row id {rowId} is not editable.");
            var cell = GetCellsByColumnName(rowId, columnName)[index];
            return cell.FindElementSafe(By.ClassName("datetime-picker-holder")) != null;
        }

        public void SelectRow(int rowId)
        {
            GetRowById(rowId).Click();
        }
        /// <summary>
        /// Resolves the row once and retries only the click if the element goes stale.
        /// </summary>
        public void SelectRow(string textOnRow)
        {
            var dataGridRow = GetRowByText(textOnRow);
            WebTestsHelper.DoSafeFromStaling(WaitableDriver, () => {
                dataGridRow.Click();
            });
        }
        /// <summary>
        /// Uses the Actions API because a double-click has no direct method on IWebElement.
        /// </summary>
        public void DoubleClickOnRow(int rowId)
        {
            var rowToDoubleClick = GetRowById(rowId);
            var action = new Actions(_driver);
            action.DoubleClick(rowToDoubleClick).Build().Perform();
        }

        /// <summary>
        /// Counts rows with ui-state-highlight, the same rule as GetSelectedRows.
        /// </summary>
        public int GetSelectedRowsCount()
        {
            var rowsArray = GetSelectedRows();
            return rowsArray.Length;
        }

        /// <summary>
        /// Waits up to timeOut, then counts again once after the wait returns, so the result
        /// reflects the state at that moment.
        /// </summary>
        public bool MatchSelectedRowsCountWithWait(int expecetdRowCount, TimeSpan timeOut)
        {
            WaitUntil(() => GetSelectedRowsCount() == expecetdRowCount, timeOut);
            return GetSelectedRowsCount() == expecetdRowCount;
        }
        #endregion
        /// <summary>
        /// Counts only tr.jqgrow rows, so grouping header rows are not included.
        /// </summary>
        public int TotalRowCount()
        {
            var rowsArray = GetAllRows();
            return rowsArray.Length;
        }
        /// <summary>
        /// Wait until expected number of rows are displayed on DataGrid.
        /// </summary>
        public bool TotalRowCountWithWait(int expecetdRowCount, TimeSpan timeOut)
        {
            WaitUntil(() => TotalRowCount() == expecetdRowCount, timeOut);
            return TotalRowCount() == expecetdRowCount;
        }
        /// <summary>
        /// Compares the text of every matching cell in the row with the values, in order and with
        /// the same count. For example, two cells "A","B" match ("A","B") but not ("A").
        /// </summary>
        public bool IsCellValueMatched(int rowId, string columnName, params string[] values)
        {
            var isCellValueMatched = false;
            DoSafeFromStaling(() =>
                isCellValueMatched = GetCellsByColumnName(rowId, columnName).Select(s => s.Text).SequenceEqual(values));
            return isCellValueMatched;
        }

        /// <summary>
        /// Checks the text of a cells in a column is equal to text value.For Checking in seconds.
        /// </summary>
        public bool IsCellValueMatchedWithWait(int rowId, string columnName, params string[] values)
        {
            var isCellValueMatched = false;
            WaitUntil(() =>
            {
                isCellValueMatched = IsCellValueMatched(rowId, columnName, values);
                return isCellValueMatched;
            }, TimeSpan.FromSeconds(10));
            return isCellValueMatched;
        }

        /// <summary>
        /// True only when exactly one row is highlighted and its id equals the id of the row at
        /// rowIndex; with two or more rows selected the result is false.
        /// </summary>
        public bool HasRowSelected(int rowIndex)
        {
            var isRowMatch = false;
            var rows = GetSelectedRows();

            var rowHtmlId = GetRowById(rowIndex).GetAttribute("id");
            if (rows != null && rows.Length == 1)
            {
                if (rows[0].GetAttribute("id") == rowHtmlId)
                    isRowMatch = true;
            }

            return isRowMatch;
        }

        /// <summary>
        /// Collects the text of every matching cell across all rows, in document order.
        /// </summary>
        public string[] GetCellValuesFromAllrowsByColumnName(string columnName)
        {
            var cellValues = new List<string>();
            var allCells = GetAllColumnCellsByColumnName(columnName);
            foreach (var cell in allCells)
            {
                cellValues.Add(cell.Text);
            }
            return cellValues.ToArray();
        }

        /// <summary>
        /// Order-sensitive, exact-count comparison of the column's values.
        /// </summary>
        public bool HasCellsValueMatchedByColumnName(string columnName, params string[] expectedCellsValue)
        {
            var actualCellsValue = GetCellValuesFromAllrowsByColumnName(columnName);
            return actualCellsValue.SequenceEqual(expectedCellsValue);
        }
        /// <summary>
        /// Polls for up to timeout seconds and then compares the last values read.
        /// </summary>
        public bool HasCellsValueMatchedByColumnNameWithWait(string columnName, string[] expectedCellsValue, int timeout = 5)
        {
            string[] actualCellsValue = new string[] { };
            WaitUntil(() =>
            {
                actualCellsValue = GetCellValuesFromAllrowsByColumnName(columnName);
                return actualCellsValue.SequenceEqual(expectedCellsValue);
            }, TimeSpan.FromSeconds(timeout));
            return actualCellsValue.SequenceEqual(expectedCellsValue);
        }
        /// <summary>
        /// Opens the row-actions menu by sending a context click to the row.
        /// </summary>
        public void RightClickOnRowToOpenedRowActions(int rowId)
        {
            var row = GetRowById(rowId);
            var action = new Actions(_driver);
            action.ContextClick(row).Build().Perform();
        }

        /// <summary>
        /// Returns the first highlighted element under the control, or null.
        /// </summary>
        private IWebElement SelectedRow()
        {
            return ControlLayoutElement.FindElementSafe(By.ClassName("ui-state-highlight"));
        }

        /// <summary>
        /// Any failure, including a missing link or an order index out of range, gives false.
        /// </summary>
        public bool IsRowLinkPresentInGivenColumn(int rowId, string columnName, int order)
        {
            IWebElement dataGridRowLink = null;
            try
            {
                dataGridRowLink =
                    GetCellsByColumnName(rowId, columnName)[order].FindElement(By.ClassName("DatagridShowRowLink"));
            }
            catch (Exception)
            {
            }


            return dataGridRowLink != null;
        }

        /// <summary>
        /// Clicks the row link, switches to the next window, and compares its URL with url for
        /// exact equality. It then closes that window and switches back, so the test continues in
        /// the original window.
        /// </summary>
        public bool ClickOnRowLinkAndCheckURLGetOpenedInNewWindowOrNot(int rowId, string columnName, int order,
            string url)
        {
            bool isLinkOpendInNewWindow = false;
            var dataGridRowLink =
                GetCellsByColumnName(rowId, columnName)[order].FindElement(By.ClassName("DatagridShowRowLink"));
            if (dataGridRowLink != null)
            {
                dataGridRowLink.Click();
                NewWindowPage newWindow = SwitchToNextWindow();
                isLinkOpendInNewWindow = (newWindow.GetCurrentURL() == url);
                Close();
                SwitchBack();
            }

            return isLinkOpendInNewWindow;
        }

        /// <summary>
        /// Restricted to td elements; the label lookups below match any element.
        /// </summary>
        private IWebElement GetDataGridCell(int rowId, string columnName)
        {
            return GetRowById(rowId).FindElement(By.CssSelector("td[aria-describedby*='" + columnName + "']"));
        }
        /// <summary>
        /// Finds an element inside the header cell whose id contains an underscore followed by the
        /// column name.
        /// </summary>
        private IWebElement GetHeaderLabel(string columnName)
        {
            return GetHeaderCellByColumnName(columnName).FindElement(By.CssSelector("[id*= '_" + columnName + "']"));
        }
        /// <summary>
        /// Unlike GetDataGridCell, this requires an underscore before the column name in
        /// aria-describedby.
        /// </summary>
        private IWebElement GetCellLabel(string columnName, int rowId)
        {
            return GetRowById(rowId).FindElement(By.CssSelector("[aria-describedby*= '_" + columnName + "']"));
        }

        /// <summary>
        /// Reports the state of the select-all checkbox in the header.
        /// </summary>
        public bool IsHeaderCheckBoxIsChecked()
        {
            return header.FindElementSafe(By.ClassName(MULTI_SELECT_CB_CLASS)).Selected;
        }

        /// <summary>
        /// Returns null when the column has no grouping icon, and IsGroupingEnable relies on that.
        /// </summary>
        private IWebElement GetGroupingIcon(string columnName)
        {
            return (GetHeaderCellByColumnName(columnName)).FindElementSafe(By.CssSelector("span#grouping"));
        }

        /// <summary>
        /// Hovers over the header first, since the icon may only become clickable once the header
        /// is hovered, and then clicks the icon.
        /// </summary>
        public void AddGroupingOnColumn(string columnName)
        {
            var action = new Actions(_driver);
            action.MoveToElement(GetHeaderCellByColumnName(columnName)).Click(GetGroupingIcon(columnName)).Perform();
        }

        public bool IsGroupingEnable(string columnName)
        {
            return GetGroupingIcon(columnName) != null;
        }

        /// <summary>
        /// The element is looked up once before the wait. Grouping counts as active when the icon
        /// is shown and has grid-ui-on-grouping.
        /// </summary>
        public bool IsGroupedIconVisibleWithWait(string columnName, TimeSpan timeOut)
        {
            var groupingElement = GetGroupingIcon(columnName);
            WaitUntil(() => groupingElement.Displayed && groupingElement.HasClass("grid-ui-on-grouping"), timeOut);
            return groupingElement.Displayed && groupingElement.HasClass("grid-ui-on-grouping");
        }

        /// <summary>
        /// Counts only group headers that are currently displayed; collapsed nested groups are left
        /// out.
        /// </summary>
        public int NumberOfVisibleGroupHeaders
        {
            get
            {
                return ControlLayoutElement.FindElements(By.ClassName("group-header-container")).Count(i => i.Displayed);
            }
        }
        /// <summary>
        /// Selects jqgroup rows whose id contains _{level}_. For level 0 that means ids containing
        /// "_0_". Each row's text is trimmed and its line breaks removed, so a header that wraps
        /// onto several lines compares as one string.
        /// </summary>
        public string[] GetGroupingRowsTextByLevel(int level)
        {
            var groupingRowsById = ControlLayoutElement.FindElementsSafe(By.CssSelector($"tr[id*=_{level}_].jqgroup")).ToArray();
            var actualGroups = new List<String>();
            foreach (var item in groupingRowsById)
            {
                actualGroups.Add(item.Text.Trim().Replace(Environment.NewLine, String.Empty));
            }
            return actualGroups.ToArray();

        }

        /// <summary>
        /// Order-sensitive comparison of the group names at that level, rechecked once after the
        /// wait.
        /// </summary>
        public bool HasGroupingRowsPresentByLevelByWait(int level, string[] expectedNames, TimeSpan? timeout)
        {
            WaitUntil(() => GetGroupingRowsTextByLevel(level).SequenceEqual(expectedNames), timeout);
            return GetGroupingRowsTextByLevel(level).SequenceEqual(expectedNames);
        }

        /// <summary>
        /// Waits up to 5 seconds until the row's visibility equals isExpanded, so passing false
        /// checks that a collapsed group has hidden the row.
        /// </summary>
        public bool IsRowVisible(int rowId, bool isExpanded)
        {
            WaitUntil(() => isExpanded == GetRowById(rowId).Displayed, TimeSpan.FromSeconds(5));
            return isExpanded == GetRowById(rowId).Displayed;
        }

        /// <summary>
        /// Looks for a jqgroup row whose id contains _{level}_{id}. With level 0 and id 2 the
        /// pattern is "_0_2", and the first matching row in document order is used. It throws when
        /// nothing matches.
        /// </summary>
        private IWebElement GetGroupingRowById(int gropuingRowid, int gropuingRowLevel = 0)
        {
            var row = data.FindElementSafe(By.CssSelector($"tr[id*=_{gropuingRowLevel}_{gropuingRowid}].jqgroup"));
            if (row == null)
                throw new Exception($@"Grouping Row With Id:{gropuingRowid} not found");
            return row;
        }

        /// <summary>
        /// Clicking a grouping row toggles whether that group is expanded or collapsed.
        /// </summary>
        public void ClickOnGropingRow(int gropuingRowid, int gropuingRowLevel = 0)
        {
            var row = GetGroupingRowById(gropuingRowid, gropuingRowLevel);
            row.Click();
        }

        /// <summary>
        /// This method checks the Expanded / collapsed (+/-) icon visible or not on clicking group header.
        /// 
        /// hasExpandedIcon : false for icon with plus mark and true for - mark
        /// 
        /// </summary>
        public bool HasExpandedIconOnGroupingRow(int gropuingRowid, bool hasExpandedIcon, int gropuingRowLevel = 0)
        {
            // The row and icon lookup is repeated as a whole if an element goes stale. The
            // ui-icon-circlesmall-minus class is what counts as the expanded icon.
            IWebElement icon = null;
            DoSafeFromStaling(() =>
            {
                var row = GetGroupingRowById(gropuingRowid, gropuingRowLevel);
                icon = row.FindElementSafe(By.ClassName("ui-icon"));
                if (icon == null)
                    throw new Exception($"Expand/Collapse icon on grouping Row With Id:{gropuingRowid} not found");
            });
            return hasExpandedIcon == icon.HasClass("ui-icon-circlesmall-minus");
        }

        /// <summary>
        /// Returns null when the column is not sortable.
        /// </summary>
        IWebElement GetSortingIcon(string columnName)
        {
            return GetHeaderCellByColumnName(columnName).FindElementSafe(By.CssSelector("span#sorting"));
        }

        public bool IsSortingEnable(string columnName)
        {
            return GetSortingIcon(columnName) != null;
        }
        /// <summary>
        /// Reads the table's comma-separated sortingfields before clicking, because the click
        /// changes the current sort. If a sort on other fields already exists and none of them
        /// contains this column name, it also chooses "add as sub sort" from the menu. For example,
        /// "Name,Date" plus column Amount leads to a sub-sort, while an empty attribute does not.
        /// </summary>
        public void AddSortingOnColumn(string columnName)
        {
            var sortingFields = data.FindElement(By.ClassName("ui-jqgrid-btable")).GetAttribute("sortingfields")?.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries) ?? new string[] { };

            var action = new Actions(_driver);
            action.MoveToElement(GetHeaderCellByColumnName(columnName)).Click(GetSortingIcon(columnName)).Build().Perform();

            if (sortingFields.Length >= 1 && sortingFields.Where(t => t.Contains(columnName)).Count() == 0)
                AddSubSortOnColumn();

        }

        /// <summary>
        /// Maps the icon classes to an order; an icon with neither class counts as None.
        /// </summary>
        public SortingOrder GetSortingOrder(string columnName)
        {
            var columnSortingIcon = GetSortingIcon(columnName);
            if (columnSortingIcon.HasClass("ui-icon-asc"))
                return SortingOrder.Ascending;
            else if (columnSortingIcon.HasClass("ui-icon-desc"))
                return SortingOrder.Descending;
            else
                return SortingOrder.None;
        }



        /// <summary>
        /// Clicks the first list item of the menu container when it is displayed, and does nothing
        /// when the menu is hidden.
        /// </summary>
        public void AddSubSortOnColumn()
        {
            var subSortOptionDialog = FindElementByCss(".menu-container", true, 1);
            if (subSortOptionDialog.Displayed)
            {
                IWebElement button = null;
                DoSafeFromStaling(() =>
                {
                    button = subSortOptionDialog.FindElements(By.TagName("li")).FirstOrDefault();
                });
                if (button == null)
                    throw new Exception("'Add this as sub sort' action not found.");
                button.Click();
            }
        }

        /// <summary>
        /// The element is looked up once, and the result is rechecked after the wait.
        /// </summary>
        public bool IsSortingIconGetVisibleWithWait(string columnName, TimeSpan timeOut)
        {
            var sortingElement = GetSortingIcon(columnName);
            WaitUntil(() => sortingElement.Displayed, timeOut);
            return sortingElement.Displayed;
        }
        /// <summary>
        /// Sorting counts as removed when the icon carries ui-icon-sort-none.
        /// </summary>
        public bool IsSortingRemovedWithWait(string columnName, TimeSpan timeOut)
        {
            var sortingElement = GetSortingIcon(columnName);
            WaitUntil(() => sortingElement.HasClass("ui-icon-sort-none"), timeOut);
            return sortingElement.HasClass("ui-icon-sort-none");
        }



        #region PreviewPanel
        /// <summary>
        /// FindElement throws when the panel is absent, so a missing panel is an error rather than
        /// a false result.
        /// </summary>
        public bool IsPreviewPanelOpenedWithWait(TimeSpan timeOut)
        {
            var previewPanel = ControlLayoutElement.FindElement(By.ClassName("reportDescriptionPreview"));
            WaitUntil(() => previewPanel.Displayed, timeOut);
            return previewPanel.Displayed;
        }

        private IWebElement GetPreviewPanel()
        {
            return ControlLayoutElement.FindElementSafe(By.ClassName("reportDescriptionPreviewSub"));
        }

        /// <summary>
        /// Substring check using string.IndexOf, which is culture-sensitive. The panel text is read
        /// again for the failure message.
        /// </summary>
        public void AssertPreviewPanelData(string expectedData, string previewPanelType)
        {
            var actualData = GetPreviewPanel().Text;
            var isExpectedResult = actualData.IndexOf(expectedData);
            if (isExpectedResult < 0)
                throw new Exception($"Fail: Data inside {previewPanelType} preview panel of selected row is not matching. expected data is -'{expectedData}', but getting '{GetPreviewPanel().Text}'");
        }

        public bool ShowActionsInPreviewPanel()
        {
            var showActionsInPreview = ControlLayoutElement.FindElement(By.ClassName("DataGridPreviewActions"));
            return showActionsInPreview.Displayed;
        }

        /// <summary>
        /// For every mode except Inline, this compares the panel's displayviewtype attribute with
        /// the enum name. Inline is checked structurally instead: the row right after the selected
        /// row must hold both the inlinePreviewMode section and the preview panel.
        /// </summary>
        public bool PreviewPanelPositionMatched(Preview mode)
        {
            var previewPanel = ControlLayoutElement.FindElement(By.ClassName("reportDescriptionPreview"));
            bool isPreviewModeMatch = false;
            switch (mode)
            {
                case Preview.None:
                    isPreviewModeMatch = (previewPanel.GetAttribute("displayviewtype") == Report.Views.Preview.None.ToString());
                    break;
                case Preview.Outside:
                    isPreviewModeMatch = (previewPanel.GetAttribute("displayviewtype") == Report.Views.Preview.Outside.ToString());
                    break;
                case Preview.RightSide:
                    isPreviewModeMatch = (previewPanel.GetAttribute("displayviewtype") == Report.Views.Preview.RightSide.ToString());
                    break;
                case Preview.Inline:
                    var selectedRowPreviewRow = SelectedRow().FindElementSafe(By.XPath("following-sibling::tr"));
                    var filterSection = selectedRowPreviewRow.FindElementSafe(By.ClassName("inlinePreviewMode"));
                    isPreviewModeMatch = filterSection != null && selectedRowPreviewRow.FindElementSafe(By.ClassName("reportDescriptionPreview")) != null;
                    break;
                case Preview.Tooltip:
                    isPreviewModeMatch = (previewPanel.GetAttribute("displayviewtype") == Report.Views.Preview.Tooltip.ToString());
                    break;
            }
            return isPreviewModeMatch;
        }
        #endregion
        /// <summary>
        /// Returns results in the dictionary's enumeration order, one string per entry.
        /// </summary>
        public string[] GetFormattedNumbers(Dictionary<NumberFormat, double> columnValues)
        {
            var formattedValuesList = new List<string>();
            foreach (var keyValue in columnValues)
            {
                formattedValuesList.Add(GetFormattedNumber(keyValue.Key, keyValue.Value));
            }

            return formattedValuesList.ToArray();

        }

        /// <summary>
        /// Builds the string the grid is expected to show, using the culture set through Culture. A
        /// null CultureInfo makes ToString fall back to the current culture. For example, with
        /// en-US, 1234.5 gives "$1,234.50" for Currency, "1234.50" for Decimal and "1,234.50" for
        /// Number.
        /// </summary>
        public string GetFormattedNumber(NumberFormat numberFormat, double value)
        {
            switch (numberFormat)
            {
                case NumberFormat.Currency:
                    return value.ToString("c", CultureInfo);
                case NumberFormat.Decimal:
                    return value.ToString("f", CultureInfo);
                case NumberFormat.General:
                    return value.ToString(CultureInfo);
                case NumberFormat.Number:
                    return value.ToString("n", CultureInfo);
                case NumberFormat.Percent:
                    // Ordinary spaces are removed from the percent text, so a pattern that puts a
                    // space before the sign still compares equal to a display without one.
                    return value.ToString("p", CultureInfo).Replace(" ", String.Empty);
            }
            return value.ToString(CultureInfo);
        }
        /// <summary>
        /// Turns each value into the text expected for its format, using the culture's own
        /// patterns. It throws if Culture was never set. FullDateTimeZone is rendered as a short
        /// date only. Any unlisted format uses customFormat, and a null customFormat falls back to
        /// the general pattern.
        /// </summary>
        public string[] GetFormattedDateTimeValues(Dictionary<DateTimeFormat, DateTime> dateTimeValues, string customFormat = null)
        {
            var formattedValuesList = new List<string>();
            string formatedDateTime = string.Empty;

            if (CultureInfo == null)
                throw new Exception("Invalid Culture Info");

            foreach (var keyValue in dateTimeValues)
            {
                switch (keyValue.Key)
                {
                    case DateTimeFormat.ShortTime:
                        formatedDateTime = CultureInfo.DateTimeFormat.ShortTimePattern;
                        // The culture picks the pattern and is also used to apply it, so
                        // separators and names come from that culture.
                        formattedValuesList.Add(keyValue.Value.ToString(formatedDateTime, CultureInfo));
                        break;
                    case DateTimeFormat.LongTime:
                        formatedDateTime = CultureInfo.DateTimeFormat.LongTimePattern;
                        formattedValuesList.Add(keyValue.Value.ToString(formatedDateTime, CultureInfo));
                        break;
                    case DateTimeFormat.ShortDate:
                    case DateTimeFormat.FullDateTimeZone:
                        formatedDateTime = CultureInfo.DateTimeFormat.ShortDatePattern;
                        formattedValuesList.Add(keyValue.Value.ToString(formatedDateTime, CultureInfo));
                        break;
                    case DateTimeFormat.LongDate:
                        formatedDateTime = CultureInfo.DateTimeFormat.LongDatePattern;
                        formattedValuesList.Add(keyValue.Value.ToString(formatedDateTime, CultureInfo));
                        break;
                    case DateTimeFormat.ShortDateTime:
                        // Joins the culture's short date and short time patterns with a space;
                        // with en-US that is "M/d/yyyy h:mm tt".
                        formatedDateTime = string.Format("{0} {1}", CultureInfo.DateTimeFormat.ShortDatePattern, CultureInfo.DateTimeFormat.ShortTimePattern);
                        formattedValuesList.Add(keyValue.Value.ToString(formatedDateTime, CultureInfo));
                        break;
                    case DateTimeFormat.LongDateTime:
                        formatedDateTime = string.Format("{0} {1}", CultureInfo.DateTimeFormat.LongDatePattern, CultureInfo.DateTimeFormat.LongTimePattern);
                        formattedValuesList.Add(keyValue.Value.ToString(formatedDateTime, CultureInfo));
                        break;
                    case DateTimeFormat.FullDateTime:
                        formatedDateTime = CultureInfo.DateTimeFormat.FullDateTimePattern;
                        formattedValuesList.Add(keyValue.Value.ToString(formatedDateTime, CultureInfo));
                        break;
                    case DateTimeFormat.YearMonth:
                        formatedDateTime = CultureInfo.DateTimeFormat.YearMonthPattern;
                        formattedValuesList.Add(keyValue.Value.ToString(formatedDateTime, CultureInfo));
                        break;
                    case DateTimeFormat.MonthDay:
                        formatedDateTime = CultureInfo.DateTimeFormat.MonthDayPattern;
                        formattedValuesList.Add(keyValue.Value.ToString(formatedDateTime, CultureInfo));
                        break;
                    // The fixed patterns give a four-digit year and a two-digit month and day,
                    // with zero padding for month and day.
                    case DateTimeFormat.Year:
                        formatedDateTime = "yyyy";
                        formattedValuesList.Add(keyValue.Value.ToString(formatedDateTime, CultureInfo));
                        break;
                    case DateTimeFormat.Month:
                        formatedDateTime = "MM";
                        formattedValuesList.Add(keyValue.Value.ToString(formatedDateTime, CultureInfo));
                        break;
                    case DateTimeFormat.Day:
                        formatedDateTime = "dd";
                        formattedValuesList.Add(keyValue.Value.ToString(formatedDateTime, CultureInfo));
                        break;
                    default: //custom format
                        formatedDateTime = customFormat;
                        formattedValuesList.Add(keyValue.Value.ToString(formatedDateTime, CultureInfo));
                        break;
                }
            }
            return formattedValuesList.ToArray();
        }

        /// <summary>
        /// Checks a CSS property on the reportViewerData container inside the control.
        /// </summary>
        public void AssertDataGridContainerStyle(string css, string value, string message)
        {
            AssertCssValue(ControlLayoutElement.FindElement(By.ClassName("reportViewerData")), css, value, message);
        }

        public void AssertValidationStyle(string css, string value, string message)
        {
            // Checks the CSS property on the control's root layout element.
            AssertCssValue(ControlLayoutElement, css, value, message);
        }

        public void AssertDataCellStyle(int rowId, string columnName, string css, string value, string message)
        {
            AssertCssValue(GetDataGridCell(rowId, columnName), css, value, message);
        }

        /// <summary>
        /// Assert Datagrid cell css value when the cell is edited.
        /// </summary>
        public void AssertEditedDataCellStyle(int rowId, string columnName, string css, string value, string message)
        {
            // Looks up a text editor in the first matching cell, so the cell's editor must already
            // be open.
            AssertCssValue(GetEditableForInlineEditDataGrid(rowId, columnName, typeof(string)), css, value, message);
        }

        public void AssertHeaderCellStyle(string columnName, string css, string value, string message)
        {
            // Uses the same th selector as GetHeaderCellByColumnName.
            AssertCssValue((header.FindElement(By.CssSelector("th[id*= '_" + columnName + "']"))), css, value, message);
        }

        public void AssertRowStyle(int rowId, string css, string value, string message)
        {
            AssertCssValue(GetRowById(rowId), css, value, message);
        }

        public void AssertPointerColumnStyle(int rowId, string css, string value, string message)
        {
            // Checks the row's element with class CSVPointerColumn.
            AssertCssValue((GetRowById(rowId).FindElement(By.ClassName("CSVPointerColumn"))), css, value, message);
        }

        public void AssertHeaderLabelStyle(string columnName, string css, string expectedValue, string message)
        {
            AssertCssValue(GetHeaderLabel(columnName), css, expectedValue, message);
        }

        /// <summary>
        /// Returns a bool instead of asserting, so the caller has to check the result.
        /// </summary>
        public bool AssertHeaderLabelFontFamily(string columnName, string expectedValue)
        {
            return HasFontFamily(GetHeaderLabel(columnName), expectedValue);
        }

        public void AssertCellLabelStyles(string columnName, int rowId, string css, string expectedValue, string message)
        {
            AssertCssValue(GetCellLabel(columnName, rowId), css, expectedValue, message);
        }

        /// <summary>
        /// Like AssertHeaderLabelFontFamily, this returns the result for the caller to check.
        /// </summary>
        public bool AssertCellLabelFontFamily(string columnName, int rowId, string expectedValue)
        {
            return HasFontFamily(GetCellLabel(columnName, rowId), expectedValue);
        }

        public void AssertTableStyle(string css, string expectedValue, string message)
        {
            // Checks the first table element inside the grid body.
            AssertCssValue(data.FindElementSafe(By.TagName("table")), css, expectedValue, message);
        }
    }
}
