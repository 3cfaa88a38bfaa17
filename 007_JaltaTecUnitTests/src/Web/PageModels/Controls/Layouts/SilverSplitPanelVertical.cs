/*
 * Page model for a vertical split panel, the height-based counterpart of the horizontal one. The
 * container and splitter are located once, and the cells are queried per call as first (Top) or
 * last. Checks confirm that a component is placed in a cell and that a cell's size matches
 * exactly. Another check confirms that the two cells share the height left after the splitter by a
 * percentage, within a 1 px tolerance. Mismatches throw Exception, and drops are not supported.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using System;
using System.Drawing;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.Layouts
{
    public class SilverSplitPanelVertical : BaseLayout
    {
        IWebElement verticalSplitPanelContainer;
        IWebElement verticalSplitter;
        public SilverSplitPanelVertical(BasePage page, String componentId) : base(page, componentId)
        {
            verticalSplitPanelContainer = FindElementByCss(ControlLayoutElement, ".dp-split-vertical", true);
            verticalSplitter = FindElementByCss(verticalSplitPanelContainer, ".dp-split-vertical__splitter", true);
        }

        private IWebElement[] GetCells()
        {
            return verticalSplitPanelContainer.FindElementsSafe(By.ClassName("dp-split-vertical__cell")).ToArray();
        }
        private IWebElement GetCell(VerticalCell cellPosition)
        {
            // Any position other than Top maps to the last cell.
            return cellPosition == VerticalCell.Top ? GetCells().First() : GetCells().Last();
        }
        public Boolean IsControlLoadedInCorrectCell(VerticalCell cellPosition, String componentId)
        {
            // Searches all descendants of the chosen cell for an element whose data-component-id
            // equals the given id.
            return GetCell(cellPosition).HasChild(By.CssSelector("[data-component-id='" + componentId + "']"));
        }
        public void AssertControlSize(VerticalCell cellPosition, Size controlSize)
        {
            // Both dimensions must match to the pixel; any difference throws.
            if (GetCell(cellPosition).Size.Height != controlSize.Height || GetCell(cellPosition).Size.Width != controlSize.Width)
            {
                throw new Exception(String.Format("Control is not loaded in correct size, {0} Cell's Size = 'Height - {1} and width - {2}, Control's Size = 'Height - {3} and width {4}",
                    cellPosition, GetCell(cellPosition).Size.Height, GetCell(cellPosition).Size.Width, controlSize.Height, controlSize.Width));
            }
        }
        /// <summary>
        /// Worked example: a 600 px container minus a 6 px splitter leaves 594. At 25 percent,
        /// 148.5 rounds away from zero to 149, so the second cell expects 445. Dividing by 100.0
        /// keeps the fraction that integer division would drop.
        /// </summary>
        public void AssertPanelSize(int firstCellPercentage)
        {
            var splitPanelContainerSize = verticalSplitPanelContainer.Size.Height;
            var verticalSplitterHeight = verticalSplitter.Size.Height;
            var remainingSpace = splitPanelContainerSize - verticalSplitterHeight;
            var convertedPercentageIntoDouble = remainingSpace * firstCellPercentage / 100.0;
            var roundedValue = (int)Math.Round(convertedPercentageIntoDouble, MidpointRounding.AwayFromZero);
            var expectedSecondPanelHeight = remainingSpace - roundedValue;

            var actualFirstCellSize = GetCells().First().Size.Height;
            var actualSecondCellSize = GetCells().Last().Size.Height;

            var firstCellRemainHeight = roundedValue - actualFirstCellSize;
            var secondCellRemainHeight = expectedSecondPanelHeight - actualSecondCellSize;
            // Strict bounds: a 1 px difference passes and a 2 px difference fails, for either
            // cell.
            var testCasePassOrFail = (firstCellRemainHeight < 2 && firstCellRemainHeight > -2) &&
                (secondCellRemainHeight < 2 && secondCellRemainHeight > -2);

            if (!testCasePassOrFail)
                throw new Exception(String.Format("Fail: Panels are not loaded in expected size when given first cell percentage as '{0}.", firstCellPercentage) +
                    String.Format(" First Panel's height - Expected ({0}) and Getting ({1}), Second Panel's height - Expected ({2}) and Getting ({3}).", roundedValue, actualFirstCellSize,
                    expectedSecondPanelHeight, actualSecondCellSize));
        }
        public override void PerformDrop(Actions action, Point coordinates)
        {
            throw new NotSupportedException();
        }
    }
}
