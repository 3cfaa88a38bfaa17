/*
 * Page model for a grid layout control in Selenium UI tests. It finds the grid container inside
 * the layout element, reads its rows and cells, and offers checks that throw an Exception when
 * rendered sizes, paddings or control positions differ from expected values. Row and cell lookups
 * query the DOM again on each call, starting from a cached container that is found again when it
 * goes stale. Drops release the pointer at an offset from the container, and AssertControlPosition
 * then inspects the element under a page point. Expected column widths and row heights come from
 * GetComputedGridCells, which splits a total size between fixed cells and proportional cells.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.Layouts
{
    public class SilverGrid : BaseLayout
    {
        public SilverGrid(BasePage page, string componentId) : base(page, componentId)
        {
        }

        /// <summary>
        /// Cached container element; read it through GridContainer, which finds it again when it is
        /// null or stale, rather than through this field.
        /// </summary>
        private IWebElement gridContainer;
        public IWebElement GridContainer
        {
            get
            {
                if (gridContainer == null || gridContainer.IsStale())
                    gridContainer = FindElementByCss(ControlLayoutElement, ".dp-grid", true);
                return gridContainer;
            }
        }

        /// <summary>
        /// Rows are queried again on every call from the container's tr descendants, so row indices
        /// follow document order.
        /// </summary>
        private IWebElement[] GetAllRows()
        {
            return GridContainer.FindElementsSafe(By.TagName("tr")).ToArray();
        }

        /// <summary>
        /// rowIndex is zero-based; an index outside the array throws IndexOutOfRangeException.
        /// </summary>
        private IWebElement GetRow(int rowIndex)
        {
            return GetAllRows()[rowIndex];
        }

        /// <summary>
        /// The cell index counts only elements with class dp-grid__cell in that row. Each WaitUntil
        /// attempt fetches both the row and the cell again, so a re-rendered grid is picked up
        /// between attempts.
        /// </summary>
        private IWebElement GetCell(int rowIndex, int CellIndex)
        {
            IWebElement cell = null;
            WaitUntil(() =>
            {
                cell = GetRow(rowIndex).FindElementsSafe(By.ClassName("dp-grid__cell"))[CellIndex];
                return cell != null;
            });
            return cell;
        }

        /// <summary>
        /// componentId is placed inside a quoted attribute selector, and any descendant of the cell
        /// with that data-component-id counts as a match.
        /// </summary>
        public bool IsControlPresentInTheCell(string componentId, int rowIndex, int CellIndex)
        {
            return GetCell(rowIndex, CellIndex).HasChild(By.CssSelector($"[data-component-id='{componentId}']"));
        }

        /// <summary>
        /// Height and width must match exactly, with no tolerance. Each Size read fetches the cell
        /// again through GetCell.
        /// </summary>
        public void AssertCellSize(Size cellSize, int rowIndex, int CellIndex)
        {
            if (GetCell(rowIndex, CellIndex).Size.Height != cellSize.Height || GetCell(rowIndex, CellIndex).Size.Width != cellSize.Width)
                throw new Exception($"Grid cell is not loaded in correct size, expected Height - {cellSize.Height} and width {cellSize.Width}, but getting Height - {GetCell(rowIndex, CellIndex).Size.Height} and width - {GetCell(rowIndex, CellIndex).Size.Width}");
        }

        /// <summary>
        /// The size compared and reported here is the one read from the cell found by GetCell,
        /// shown in the message next to controlSize.
        /// </summary>
        public void AssertControlSize(Size controlSize, int rowIndex, int CellIndex)
        {
            if (GetCell(rowIndex, CellIndex).Size.Height != controlSize.Height || GetCell(rowIndex, CellIndex).Size.Width != controlSize.Width)
                throw new Exception($"Control is not loaded in correct size, Cell's Size = 'Height - {GetCell(rowIndex, CellIndex).Size.Height} and width - {GetCell(rowIndex, CellIndex).Size.Width}, Control's Size = 'Height - {controlSize.Height} and width {controlSize.Width}");
        }

        /// <summary>
        /// Returns the cell's Location, its top-left corner as Selenium reports it. The lookup runs
        /// inside DoSafeFromStaling, and a cell that is still null afterwards produces a
        /// descriptive Exception.
        /// </summary>
        public Point GetCellCoordinates(int rowIndex, int columnIndex)
        {
            IWebElement cell = null;
            DoSafeFromStaling(() =>
            {
                cell = GetCell(rowIndex, columnIndex);
            });
            if (cell == null)
                throw new Exception($"On grid container cell does not found at the row-index '{rowIndex}' and column-index '{columnIndex}'");
            return cell.Location;
        }

        /// <summary>
        /// Ends a drag the caller has already started on the same Actions: the pointer moves to the
        /// given offset from the container and the button is released.
        /// </summary>
        public override void PerformDrop(Actions actions, Point coordinates)
        {
            DoSafeFromStaling(() =>
            {
                actions.MoveToElement(GridContainer, coordinates.X, coordinates.Y).Release().Build().Perform();
                var isCellDisplayed = GridContainer.Displayed;
            });
        }

        /// <summary>
        /// document.elementFromPoint takes viewport coordinates and returns the topmost element at
        /// that point. The check passes when that element, or something inside it, has a class
        /// containing SilverFormComponentBase or Silverpart.
        /// </summary>
        public void AssertControlPosition(string controlName, Point coordinates)
        {
            IWebElement cellElement = null, dragElement = null;
            DoSafeFromStaling(() =>
            {
                cellElement = WaitableDriver.GetElementByJavaScript($"return document.elementFromPoint({coordinates.X},{coordinates.Y})", null);
                WaitUntil(() =>
                {
                    // The XPath is relative to cellElement, so only cellElement itself or its
                    // subtree can satisfy this.
                    dragElement = cellElement
                    .FindElementSafe(By.XPath($"descendant-or-self::*[contains(@class,'SilverFormComponentBase')]|descendant-or-self::*[contains(@class,'Silverpart')]"));
                    return dragElement != null;
                });
            });
            // dragElement stays null if no matching element was ever found, and that case is
            // reported as a failed drag.
            if (dragElement == null)
                throw new Exception($"Control '{controlName}' does not drag to the mentioned coordinates (X - {coordinates.X} and Y - {coordinates.Y}) position.");
        }

        /// <summary>
        /// Equal row indices mean the two cells sit side by side, so the gap is the first cell's
        /// padding-right plus the second cell's padding-left. Otherwise the cells are stacked, and
        /// the gap is padding-bottom plus padding-top. For example, 8px and 8px give 16. A
        /// fractional value such as "7.5px" makes Convert.ToInt32 throw FormatException.
        /// </summary>
        public void AssertInnerMargin(int expectedInnerMargin, int FirstCellRowIndex, int FirstCellColIndex, int SecondCellRowIndex, int SecondCellColIndex)
        {
            int actualInnerMargin;
            if (FirstCellRowIndex == SecondCellRowIndex)
            {
                var FirstCellPadding = Convert.ToInt32(GetCell(FirstCellRowIndex, FirstCellColIndex).GetCssValue("padding-right").Replace("px", ""));
                var SecondCellPadding = Convert.ToInt32(GetCell(SecondCellRowIndex, SecondCellColIndex).GetCssValue("padding-left").Replace("px", ""));
                actualInnerMargin = FirstCellPadding + SecondCellPadding;
            }
            else
            {
                var FirstCellPadding = Convert.ToInt32(GetCell(FirstCellRowIndex, FirstCellColIndex).GetCssValue("padding-bottom").Replace("px", ""));
                var SecondCellPadding = Convert.ToInt32(GetCell(SecondCellRowIndex, SecondCellColIndex).GetCssValue("padding-top").Replace("px", ""));
                actualInnerMargin = FirstCellPadding + SecondCellPadding;
            }
            if (actualInnerMargin != expectedInnerMargin)
                throw new Exception($"Given Inner margin to grid layout is not matching, expected '{expectedInnerMargin}' actual '{actualInnerMargin}'.");
        }
        /// <summary>
        /// Reads the padding shorthand of cell (0,0). A single value such as "12px" parses to 12,
        /// while a multi-value string such as "12px 8px" makes Convert.ToInt32 throw
        /// FormatException.
        /// </summary>
        public void AssertOuterMargin(int expectedOuterMargin)
        {
            var actualOuterMargin = Convert.ToInt32(GetCell(0, 0).GetCssValue("padding").Replace("px", ""));
            if (actualOuterMargin != expectedOuterMargin)
                throw new Exception($"Given Outer margin to grid layout is not matching, expected '{expectedOuterMargin}' actual '{actualOuterMargin}'.");
        }
        /// <summary>
        /// Actual widths come only from the cells of the first row. Each width may differ from the
        /// computed value by at most 1 pixel either way, which absorbs rounding. A mismatch in
        /// count throws before any width is compared.
        /// </summary>
        public void AssertGridColumns(List<GridCellLayout> cellLayout, int columnSize)
        {
            var expectedColumns = GetComputedGridCells(cellLayout, columnSize);
            var actualColumns = GetAllRows().First().FindElementsSafe(By.ClassName("dp-grid__cell")).Select(i => i.Size.Width).ToList();

            if (expectedColumns.Count() == actualColumns.Count())
            {
                for (int i = 0; i < expectedColumns.Count; i++)
                {
                    for (int j = i; j <= i; j++)
                    {
                        var difference = expectedColumns[i] - actualColumns[j];
                        if (difference > 1 || difference < -1)
                        {
                            throw new Exception($"Fail: Columns of the SilverGrid container are not rendered in given size, Expected : {string.Join(", ", expectedColumns)}, Actual : {string.Join(", ", actualColumns)}");
                        }
                    }
                }
            }
            else
                throw new Exception($"Fail: Count of columns rendered on the SilverGrid container are not matching, Expected : {expectedColumns.Count()}, Actual : {actualColumns.Count()}");
        }

        /// <summary>
        /// Expected heights use the same proportional split as columns, with columnSize as the
        /// total. Each actual height is one tr's height and is compared with the same 1-pixel
        /// tolerance.
        /// </summary>
        public void AssertGridRows(List<GridCellLayout> cellLayout, int columnSize)
        {
            var expectedRows = GetComputedGridCells(cellLayout, columnSize);
            // Heights are read from each row, so the count compared below is the number of rows.
            var actualRows = GetAllRows().Select(i => i.Size.Height).ToList();

            if (expectedRows.Count() == actualRows.Count())
            {
                for (int i = 0; i < expectedRows.Count; i++)
                {
                    for (int j = i; j <= i; j++)
                    {
                        var difference = expectedRows[i] - actualRows[j];
                        if (difference > 1 || difference < -1)
                        {
                            throw new Exception($"Fail: Rows of the SilverGrid container are not rendered in given size, Expected : {string.Join(", ", expectedRows)}, Actual : {string.Join(", ", actualRows)}");
                        }
                    }
                }

            }
            else
                throw new Exception($"Fail: Count of rows rendered on the SilverGrid container are not matching, Expected : {expectedRows.Count()}, Actual : {actualRows.Count()}");
        }

        /// <summary>
        /// Fixed cells keep their RequestedSize, and proportional cells share what remains of
        /// columnSize in proportion to their RequestedSize. Example: Fixed 100, proportional 1 and
        /// proportional 3, with columnSize 500, leaves 400 to share. The ratio is 400/4 = 100, so
        /// the result is 100, 100, 300. A single proportional cell takes the whole remainder, and
        /// when there are none only the fixed sizes are returned.
        /// </summary>
        private List<int> GetComputedGridCells(List<GridCellLayout> cellLayout, int columnSize)
        {
            var computedCells = new List<int>();
            var fixedCells = new List<int>();
            var HCellsCount = 0;

            var percentageCells = new List<int>();
            var computedPercentageCells = new List<int>();
            var totalPercentageCount = 0;

            foreach (var cell in cellLayout)
            {
                if (cell.resizeType == ResizeType.Fixed)
                    fixedCells.Add(cell.RequestedSize);
                else
                    percentageCells.Add(cell.RequestedSize);
            }
            foreach (var cell in fixedCells)
            {
                HCellsCount += cell;
            }
            if (percentageCells.Count > 1)
            {
                for (int i = 0; i < percentageCells.Count; i++)
                {
                    totalPercentageCount += percentageCells[i];
                }
                // Math.Round uses banker's rounding by default (2.5 becomes 2), so the rounded
                // shares can add up to one pixel more or less than the remainder.
                var percentRatio = (double)(columnSize - HCellsCount) / totalPercentageCount;
                for (int i = 0; i < percentageCells.Count; i++)
                {
                    var getPercentCellValue = (int)Math.Round(percentageCells[i] * percentRatio);
                    computedPercentageCells.Add(getPercentCellValue);
                }
            }
            else if (percentageCells.Count == 1)
            {
                computedPercentageCells.Add(columnSize - HCellsCount);
            }
            // fIndex and pIndex step through the two lists in parallel, so the sizes are returned
            // in the original layout order.
            var fIndex = 0;
            var pIndex = 0;
            for (int i = 0; i < cellLayout.Count; i++)
            {
                if (cellLayout[i].resizeType == ResizeType.Fixed)
                {
                    computedCells.Add(fixedCells[fIndex]);
                    fIndex++;
                }
                else
                {
                    computedCells.Add(computedPercentageCells[pIndex]);
                    pIndex++;
                }
            }
            return computedCells;
        }

        /// <summary>
        /// Polls until the inherited Size matches both dimensions, inside a stale-safe block. It
        /// returns the result of the last comparison made.
        /// </summary>
        public bool HasGridSize(int height, int width)
        {
            bool isMatched = false;
            DoSafeFromStaling(() =>
            {
                WaitUntil(() =>
                {
                    isMatched = Size.Height == height && Size.Width == width;
                    return isMatched;
                });
            });
            return isMatched;
        }
    }
}
