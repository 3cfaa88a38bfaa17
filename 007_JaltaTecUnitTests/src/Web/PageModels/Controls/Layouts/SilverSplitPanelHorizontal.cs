/*
 * Page model for a horizontal split panel. The container and its splitter are located once in the
 * constructor, while the cells are queried on each call and addressed as the first cell (Left) or
 * the last. Checks confirm that a component sits in a given cell and that a cell matches a size
 * exactly. Another check confirms that the two cells divide the width left after the splitter by a
 * given percentage, within a small tolerance. Failed checks throw Exception, and drops are not
 * supported.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using System;
using System.Drawing;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.Layouts
{
    public class SilverSplitPanelHorizontal : BaseLayout
    {
        IWebElement horizontalSplitPanelContainer;
        IWebElement horizontalSplitter;
        public SilverSplitPanelHorizontal(BasePage page, String componentId) : base(page, componentId)
        {
            horizontalSplitPanelContainer = FindElementByCss(ControlLayoutElement, ".dp-split-horizontal", true);
            horizontalSplitter = FindElementByCss(horizontalSplitPanelContainer, ".dp-split-horizontal__splitter", true);
        }
        private IWebElement[] GetCells()
        {
            return horizontalSplitPanelContainer.FindElementsSafe(By.ClassName("dp-split-horizontal__cell")).ToArray();
        }
        private IWebElement GetCell(HorizontalCell cellPosition)
        {
            // Any position other than Left maps to the last cell. With one cell, both positions
            // return the same element.
            return cellPosition == HorizontalCell.Left ? GetCells().First() : GetCells().Last();
        }

        public Boolean IsControlLoadedInCorrectCell(HorizontalCell cellPosition, String componentId)
        {
            // Matches any descendant, not only a direct child, whose data-component-id attribute
            // equals the given id.
            return GetCell(cellPosition).HasChild(By.CssSelector("[data-component-id='" + componentId + "']"));
        }
        public void AssertControlSize(HorizontalCell cellPosition, Size controlSize)
        {
            // Exact match on both height and width, with no pixel tolerance.
            if (GetCell(cellPosition).Size.Height != controlSize.Height || GetCell(cellPosition).Size.Width != controlSize.Width)
            {
                throw new Exception(String.Format("Control is not loaded in correct size, {0} Cell's Size = 'Height - {1} and width - {2}, Control's Size = 'Height - {3} and width {4}",
                    cellPosition, GetCell(cellPosition).Size.Height, GetCell(cellPosition).Size.Width, controlSize.Height, controlSize.Width));
            }
        }
        /// <summary>
        /// Worked example: a 805 px container minus a 5 px splitter leaves 800. At 30 percent the
        /// first cell expects 240 and the second 560. With 801 px left at 50 percent, 400.5 rounds
        /// away from zero to 401, and the second cell expects 400.
        /// </summary>
        public void AssertPanelSize(int firstCellPercentage)
        {
            var splitPanelContainerSize = horizontalSplitPanelContainer.Size.Width;
            var horizontalSplitterWidth = horizontalSplitter.Size.Width;
            var remainingSpace = splitPanelContainerSize - horizontalSplitterWidth;
            // Dividing by 100.0 keeps the fraction. Integer division would turn 801 * 50 / 100
            // into 400 before any rounding.
            var convertedPercentageIntoDouble = remainingSpace * firstCellPercentage / 100.0;
            var roundedValue = (int)Math.Round(convertedPercentageIntoDouble, MidpointRounding.AwayFromZero);
            var expectedSecondPanelWidth = remainingSpace - roundedValue;

            // First and Last are the two cells being checked. With a single cell, both read the
            // same element.
            var actualFirstCellSize = GetCells().First().Size.Width;
            var actualSecondCellSize = GetCells().Last().Size.Width;

            var firstCellRemainWidth = roundedValue - actualFirstCellSize;
            var secondCellRemainWidth = expectedSecondPanelWidth - actualSecondCellSize;
            // The bounds are strict, so each cell may be off by at most 1 px; a 2 px difference
            // fails.
            var testCasePassOrFail = (firstCellRemainWidth < 2 && firstCellRemainWidth > -2) &&
                (secondCellRemainWidth < 2 && secondCellRemainWidth > -2);
            
            if (!testCasePassOrFail)
                throw new Exception(String.Format("Fail: Panels are not loaded in expected size when given first cell percentage as '{0}.", firstCellPercentage) +
                    String.Format(" First Panel's width - Expected ({0}) and Getting ({1}), Second Panel's width - Expected ({2}) and Getting ({3}).", roundedValue, actualFirstCellSize,
                    expectedSecondPanelWidth, actualSecondCellSize));
        }
        public override void PerformDrop(Actions action, Point coordinates)
        {
            throw new NotSupportedException();
        }
    }
}
