/*
 * Page model that drives a CSV editor grid in browser tests through Selenium. The constructor
 * finds the editor root, its button bar and its grid once, and wraps the grid in a GridViewControl
 * that handles the row, column and cell queries. Toolbar buttons are picked by a CSVEditorButtons
 * value, and a button counts as enabled when it lacks the "disabled" class. Most checks poll with
 * WaitUntil for a few seconds and then read the state again, so the result comes from that last
 * read. Cell editing clears the cell's input, types the text, then sends Enter.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Common;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.File_Handling
{
    public class SilverCSVEditor : BaseControl
    {
        /// <summary>
        /// Root element of the editor; every other lookup in this class is scoped under it.
        /// </summary>
        private IWebElement CSVEditor;
        private IWebElement CSVEditorGrid;
        /// <summary>
        /// Holds the toolbar action buttons that GetActionButton searches.
        /// </summary>
        private IWebElement buttonContainer;
        /// <summary>
        /// Wraps the grid element and serves the row, column and cell lookups.
        /// </summary>
        private GridViewControl gridViewControl;
        private BasePage page;

        /// <summary>
        /// The elements are found once here and kept for the object's lifetime; later calls do not
        /// look them up again.
        /// </summary>
        public SilverCSVEditor(BasePage page, string componentId) : base(page, componentId)
        {
            this.CSVEditor = this.FindElementByCss(ControlLayoutElement, ".CSVEditor");
            this.buttonContainer = this.CSVEditor.FindElementSafe(By.ClassName("csv-button-container"));
            this.CSVEditorGrid = this.CSVEditor.FindElementSafe(By.ClassName("CSVEditorGrid"));
            this.gridViewControl = new GridViewControl(page, CSVEditorGrid);
            this.page = page;
        }
        /// <summary>
        /// Builds a new PaginationBar on each read, scoped to the editor and its
        /// ".report-pagination-container".
        /// </summary>
        public PaginationBar Pagination
        {
            get
            {
                return new PaginationBar(page, this.CSVEditor, ".report-pagination-container");
            }
        }

        /// <summary>
        /// Polls for up to 5 seconds until the no-data container is present, then also requires it
        /// to be displayed, so a message that is present but hidden gives false.
        /// </summary>
        public bool HasNoDataMessageWithWait()
        {
            IWebElement noDataElement = null;
            this.WaitUntil(() => {
                noDataElement = this.CSVEditor.FindElementSafe(By.ClassName("no-data-msg-container"));
                return noDataElement != null;
            }, TimeSpan.FromSeconds(5));
            return noDataElement != null && noDataElement.Displayed;
        }
        public bool IsButtonContainerDisplayed()
        {
            return this.buttonContainer.Displayed;
        }

        /// <summary>
        /// Maps each button value to its CSS class inside the button container; any value not
        /// listed, such as a remove action, falls to "remove-icon".
        /// </summary>
        private IWebElement GetActionButton(CSVEditorButtons actionButton)
        {
            switch (actionButton)
            {
                case CSVEditorButtons.MoveUp:
                    return this.buttonContainer.FindElementSafe(By.ClassName("move-up-row"));
                case CSVEditorButtons.MoveDown:
                    return this.buttonContainer.FindElementSafe(By.ClassName("move-down-row"));
                case CSVEditorButtons.InsertAbove:
                    return this.buttonContainer.FindElementSafe(By.ClassName("add-row-above"));
                case CSVEditorButtons.InsertDown:
                    return this.buttonContainer.FindElementSafe(By.ClassName("add-row-below"));
                case CSVEditorButtons.Download:
                    return this.buttonContainer.FindElementSafe(By.ClassName("download-icon"));
                case CSVEditorButtons.Refresh:
                    return this.buttonContainer.FindElementSafe(By.ClassName("refresh-icon"));
                case CSVEditorButtons.Upload:
                    return this.buttonContainer.FindElementSafe(By.ClassName("upload-icon"));
                default:
                    return this.buttonContainer.FindElementSafe(By.ClassName("remove-icon"));
            }
        }
        /// <summary>
        /// Waits up to 5 seconds for the "disabled" class to go, then looks the button up again and
        /// returns whether it is now absent.
        /// </summary>
        public bool IsActionButtonEnabledWithWait(CSVEditorButtons actionButton)
        {
            this.WaitUntil(() => this.GetActionButton(actionButton).HasClass("disabled") == false, TimeSpan.FromSeconds(5));
            return this.GetActionButton(actionButton).HasClass("disabled") == false;
        }
        /// <summary>
        /// Mirror of the enabled check: waits up to 5 seconds for "disabled" to appear, then checks
        /// once more.
        /// </summary>
        public bool IsActionButtonDisabledWithWait(CSVEditorButtons actionButton)
        {
            this.WaitUntil(() => this.GetActionButton(actionButton).HasClass("disabled"), TimeSpan.FromSeconds(5));
            return this.GetActionButton(actionButton).HasClass("disabled");
        }
        /// <summary>
        /// Checks the buttons in array order and throws at the first one still enabled; each may
        /// wait 5 seconds, so three buttons can take up to 15 seconds. An empty array passes.
        /// </summary>
        public void AssertActionButtonsAreDisabled(CSVEditorButtons[] actionButton, string failMessage)
        {
            foreach (var item in actionButton)
            {
                if (!this.IsActionButtonDisabledWithWait(item))
                    throw new Exception(failMessage + ", '" + item.ToString() + "' action button is not disable.");
            }
        }
        /// <summary>
        /// Same pattern as the disabled check, throwing at the first button that is still disabled
        /// after its wait.
        /// </summary>
        public void AssertAreActionButtonsEnabled(CSVEditorButtons[] actionButton, string failMessage)
        {
            foreach (var item in actionButton)
            {
                if (!this.IsActionButtonEnabledWithWait(item))
                    throw new Exception(failMessage + ", '" + item.ToString() + "' action button is not enable.");
            }
        }
        /// <summary>
        /// Refuses to click a disabled button; the enabled check can wait 5 seconds before it
        /// fails.
        /// </summary>
        public void ClickOnActionButton(CSVEditorButtons actionButton)
        {
            if (!this.IsActionButtonEnabledWithWait(actionButton))
                throw new Exception("Can not click on '" + actionButton.ToString() + "' action button, because it is disabled.");

            GetActionButton(actionButton).Click();
        }

        /// <summary>
        /// The CSS check runs against the editor root, not the grid or the buttons.
        /// </summary>
        public void AssertCSSValue(string css, string cssValue, string message)
        {
            this.AssertCssValue(this.CSVEditor, css, cssValue, message);
        }
        /// <summary>
        /// Header cells are read through the ".ui-th-column" selector.
        /// </summary>
        private string[] GetAllColumnsName()
        {
            return this.gridViewControl.GetAllColumnsName(".ui-th-column");
        }
        public void AssertColumnsName(string[] columnsName, string failMessage)
        {
            this.gridViewControl.AssertColumnsName(".ui-th-column", columnsName, failMessage);
        }
        /// <summary>
        /// Spaces are removed because the cell's aria-describedby holds the name without them:
        /// "First Name" becomes a match on td[aria-describedby*='_FirstName'].
        /// </summary>
        public void AssertColumnValues(string columnName, string[] expectedValues, string failMessage)
        {
            columnName = columnName.Replace(" ", "");
            this.gridViewControl.AssertColumnValues("td[aria-describedby*='_" + columnName + "']", expectedValues, failMessage);
        }
        /// <summary>
        /// Every data cell of the column must carry "invalid-csv-cell". If no cell matches the
        /// column, nothing is thrown. The message shows the name as passed in, not the cleaned one.
        /// </summary>
        public void AssertCellsOfColumnAreInvalid(string columnName)
        {
            var cleanedColumnName = columnName.Replace(" ", "");
            var cells = this.gridViewControl.GetDataContainer().FindElementsSafe(By.CssSelector("td[aria-describedby*='_" + cleanedColumnName + "']")).ToArray();
            foreach (var cell in cells)
            {
                if(cell.HasClass("invalid-csv-cell") == false)
                    throw new Exception(" Cell having text as '" + cell.Text.Trim() + "' of column '" + columnName + "' is not invalid.");
            }
        }

        /// <summary>
        /// Counts invalid cells across the whole data area, in every column.
        /// </summary>
        public int TotalInvalidCell
        {
            get
            {
                return this.gridViewControl.GetDataContainer().FindElementsSafe(By.CssSelector("td.invalid-csv-cell")).Count;
            }
        }

        public int GetRowsCount()
        {
            return this.gridViewControl.GetDataRowsCount();
        }

        /// <summary>
        /// The timeout is given in whole seconds and defaults to 5.
        /// </summary>
        public bool MatchRowsCountWithWait(int expecetdRowCount, int timeout = 5)
        {
            return this.gridViewControl.MatchDataRowsCountWithWait(expecetdRowCount, TimeSpan.FromSeconds(timeout));
        }

        public void ClickOnRowByText(string text)
        {
            this.gridViewControl.ClickOnRowByText(text);
        }
        public void ClickOnRowById(int rowID)
        {
            this.gridViewControl.ClickOnRowById(rowID);
        }

        /// <summary>
        /// A row counts as selected when it has the "ui-state-highlight" class; this waits up to 5
        /// seconds for it.
        /// </summary>
        public bool IsRowSelected(int rowId)
        {
            return this.gridViewControl.HasRowSelectedWithWait(rowId, "ui-state-highlight", TimeSpan.FromSeconds(5));
        }
        public int GetSelectedRowsCount()
        {
            return this.gridViewControl.GetSelectedRowsCount("ui-state-highlight");
        }

        /// <summary>
        /// Each cell accessor resolves the cell again through the grid instead of keeping it.
        /// </summary>
        private IWebElement GetCell(int rowId, int columnIndex)
        {
            return this.gridViewControl.GetDataCell(rowId, columnIndex);
        }
        public string GetCellValue(int rowId, int columnIndex)
        {
            return this.GetCell(rowId, columnIndex).Text.Trim();
        }
        /// <summary>
        /// Reads the value attribute of the input inside the cell, which holds the text while the
        /// cell is being edited.
        /// </summary>
        public string GetEditCellValue(int rowId, int columnIndex)
        {
            return this.GetCell(rowId, columnIndex).FindElementSafe(By.TagName("input")).GetAttribute("value").Trim();
        }

        public void ClickOnCell(int rowId, int columnIndex)
        {
            this.GetCell(rowId, columnIndex).Click();
        }

        /// <summary>
        /// A cell counts as editable once it gets the "edit-cell" class; this waits up to 5 seconds
        /// for it.
        /// </summary>
        public bool IsCellEditable(int rowId, int columnIndex)
        {
            this.WaitUntil(() => this.GetCell(rowId, columnIndex).HasClass("edit-cell"), TimeSpan.FromSeconds(5));
            return this.GetCell(rowId, columnIndex).HasClass("edit-cell");
        }

        private IWebElement GetCellInput(int rowId, int columnIndex)
        {
            return this.GetCell(rowId, columnIndex).FindElementSafe(By.TagName("input"));
        }

        public void ClearCellValue(int rowId, int columnIndex)
        {
            this.GetCellInput(rowId, columnIndex).Clear();
        }
        /// <summary>
        /// The order is needed: clear first so the new text replaces the old, then Enter to commit
        /// the edit.
        /// </summary>
        public void ChangeCellValue(int rowId, int columnIndex, string cellValue)
        {
            this.ClearCellValue(rowId, columnIndex);
            this.SetCellValue(rowId, columnIndex, cellValue);
            this.SetCellValue(rowId, columnIndex, Keys.Enter);
        }
        /// <summary>
        /// SendKeys adds to whatever the input already holds, so call ClearCellValue first to
        /// replace the value.
        /// </summary>
        public void SetCellValue(int rowId, int columnIndex, string cellValue)
        {
            this.GetCellInput(rowId, columnIndex).SendKeys(cellValue);
        }
        /// <summary>
        /// Waits up to 10 seconds for the trimmed cell text to equal cellValue exactly, case
        /// included, then throws with both values if it still differs.
        /// </summary>
        public void AssertCellValueWithWait(int rowId, int columnIndex, string cellValue, string failMessage)
        {
            this.WaitUntil(() =>
            {
                return this.GetCellValue(rowId, columnIndex).Equals(cellValue);
            }, TimeSpan.FromSeconds(10));
            if (!this.GetCellValue(rowId, columnIndex).Equals(cellValue))
                throw new Exception(failMessage + ", Expected value as '" + cellValue + "', but getting '" + this.GetCellValue(rowId, columnIndex) + "'.");
        }
        /// <summary>
        /// Same as the cell text check but reads the input's value, for a cell still in edit mode.
        /// </summary>
        public void AssertEditCellValueWithWait(int rowId, int columnIndex, string cellValue, string failMessage)
        {
            this.WaitUntil(() =>
            {
                return this.GetEditCellValue(rowId, columnIndex).Equals(cellValue);
            }, TimeSpan.FromSeconds(10));
            if (!this.GetEditCellValue(rowId, columnIndex).Equals(cellValue))
                throw new Exception(failMessage + ", Expected value as '" + cellValue + "', but getting '" + this.GetEditCellValue(rowId, columnIndex) + "'.");
        }
    }
}
