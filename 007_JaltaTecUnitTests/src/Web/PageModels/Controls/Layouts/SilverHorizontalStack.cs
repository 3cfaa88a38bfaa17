/*
 * Page model for a horizontal stack layout. The ".dp-stack-horizontal" container is located once,
 * and its "dp-stack-horizontal__cell" children are queried again on every call. Cell widths are
 * summed and compared with the container width to detect overflow and leftover space. Per-cell
 * checks read rendered widths and CSS padding values. Every assertion throws Exception with the
 * caller's failure message, and drops are not supported.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using System;
using System.Drawing;
using System.Linq;
using Point = System.Drawing.Point;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.Layouts
{
    public class SilverHorizontalStack : BaseLayout
    {
        IWebElement horizontalStackContainer;
        public SilverHorizontalStack(BasePage page, String componentId) : base(page, componentId)
        {
            horizontalStackContainer = FindElementByCss(ControlLayoutElement, ".dp-stack-horizontal", true);
        }
        private Size ContainerSize => horizontalStackContainer.Size;
        private IWebElement[] GetAllCell()
        {
            return horizontalStackContainer.FindElementsSafe(By.ClassName("dp-stack-horizontal__cell")).ToArray();
        }
        /// <summary>
        /// A plain array index: an index outside the current cell count throws
        /// IndexOutOfRangeException.
        /// </summary>
        private IWebElement GetCellByIndex(int index)
        {
            return GetAllCell()[index];
        }
        public Size GetCellSize(int index)
        {
            return GetCellByIndex(index).Size;
        }
        /// <summary>
        /// Sums the rendered widths, re-fetching the cell list on every loop test and every cell
        /// read. For example, cells of 100 and 150 px give 250, and a stack with no cells gives 0.
        /// </summary>
        public int GetTotalCellWidth()
        {
            var totalCellwidth = 0;
            for (int i = 0; i < GetAllCell().Length; i++)
            {
                totalCellwidth = totalCellwidth + GetCellByIndex(i).Size.Width;
            }
            return totalCellwidth;
        }
        /// <summary>
        /// All three conditions must hold. For example, with overflow-y "hidden", overflow-x
        /// "auto", a 300 px container and cells of 200 + 150 = 350 px, the result is true. The same
        /// widths under any other overflow values give false.
        /// </summary>
        public Boolean HasHorizontalScrollBar()
        {
            if (horizontalStackContainer.GetCssValue("overflow-y") == "hidden" &&
                horizontalStackContainer.GetCssValue("overflow-x") == "auto" &&
                GetTotalCellWidth() > ContainerSize.Width)
                return true;
            else
                return false;
        }


        public void AssertRemainingSpaces(int expectedRemainingSpaces, String failMessage)
        {
           
            // For example, a 500 px container holding 480 px of cells leaves 20. The failure
            // message reports the unclamped value, so an overflow of 20 px appears as -20.
            int actualRemainingSpaces = ContainerSize.Width - GetTotalCellWidth();
            // Cells that overflow the container leave no remaining space, so a negative value
            // counts as zero.
            if (Math.Max(actualRemainingSpaces, 0) != expectedRemainingSpaces)
                throw new Exception(String.Format("{0}, Expected Remaining Spaces '{1}', and Getting '{2}' ", failMessage, expectedRemainingSpaces, actualRemainingSpaces));
        }
        /// <summary>
        /// Each cell may differ from its expected width by up to 2 px, inclusive: 2 passes and 3
        /// fails. The array needs an entry for every cell; extra entries are ignored.
        /// </summary>
        public void AssertCellsWidth(int[] expectedCellsWidth, String failMessage)
        {
            for (int index = 0; index < GetAllCell().Length; index++)
            {
                var remainingWidth = GetCellByIndex(index).Size.Width - expectedCellsWidth[index];
                if (remainingWidth > 2 || remainingWidth < -2)
                    throw new Exception(String.Format("{0}, Expected Cell's Width For Index '{1}' is '{2}', and Getting Cell's Width'{3}' ",
                                        failMessage, index, expectedCellsWidth[index], GetCellByIndex(index).Size.Width));
            }
        }
        public void AssertInnerMargin(int expectedInnerMargin, int rightCellIndex, int leftCellIndex)
        {
            // CSS lengths such as "8px" become 8 once "px" is removed. A fractional value such as
            // "7.5px" makes Convert.ToInt32 throw FormatException.
            var rightMargin = Convert.ToInt32(GetCellByIndex(rightCellIndex).GetCssValue("padding-right").Replace("px", ""));
            var leftMargin = Convert.ToInt32(GetCellByIndex(leftCellIndex).GetCssValue("padding-left").Replace("px", ""));
            // The inner margin is the right padding of one cell plus the left padding of the
            // other, e.g. 8 + 8 = 16.
            var actualInnerMargin = rightMargin + leftMargin;
            
            if (actualInnerMargin != expectedInnerMargin)
                throw new Exception(String.Format("Given Inner margin to horizontal stack layout is not matching, expected '{0}' actual '{1}'.", expectedInnerMargin, actualInnerMargin));
        }
        public void AssertOuterMargin(int expectedOuterMargin)
        {

            // Reads the "padding" value of the first cell only. It converts only when that value
            // is a single length such as "10px", and First throws when there are no cells.
            var actualOuterMargin = Convert.ToInt32(GetAllCell().First().GetCssValue("padding").Replace("px", ""));
           
            if (actualOuterMargin != expectedOuterMargin)
                throw new Exception(String.Format("Given Outer margin to horizontal stack layout is not matching, expected '{0}' actual '{1}'.", expectedOuterMargin, actualOuterMargin));
        }
        public override void PerformDrop(Actions action, Point coordinates)
        {
            throw new NotSupportedException();
        }
    }
}
