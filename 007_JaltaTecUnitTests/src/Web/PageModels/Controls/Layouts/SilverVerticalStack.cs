/*
 * Page model for a vertical stack layout. It locates the stack container inside the component
 * layout and measures the cells within it to check overflow, remaining space, cell heights and
 * padding-based margins. Cells are queried again on every call, so results reflect the current
 * DOM, and the container property finds the element again when it has gone stale. Each assertion
 * throws a plain Exception carrying the given message on a mismatch.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using System;
using System.Data.SqlTypes;
using System.Drawing;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.Layouts
{
    public class SilverVerticalStack : BaseLayout
    {
        private IWebElement verticalStackContainer = null;
        public SilverVerticalStack(BasePage page, string componentId) : base(page, componentId)
        {
            verticalStackContainer = FindElementByCss(ControlLayoutElement, ".dp-stack-vertical", true);
        }
        public IWebElement VerticalStackContainer
        {
            get
            {
                // Finding the element again when stale keeps later measurements working after the
                // layout re-renders, for example after a drop.
                if (verticalStackContainer == null || verticalStackContainer.IsStale())
                    verticalStackContainer = FindElementByCss(ControlLayoutElement, ".dp-stack-vertical", true);
                return verticalStackContainer;
            }
        }

        private Size ContainerSize => verticalStackContainer.Size;

        private IWebElement[] GetAllCell()
        {
            return VerticalStackContainer.FindElementsSafe(By.ClassName("dp-stack-vertical__cell")).ToArray();
        }

        private IWebElement GetCellByIndex(int index)
        {
            return GetAllCell()[index];
        }

        public Size GetCellSize(int index)
        {
            return GetCellByIndex(index).Size;
        }

        public int GetTotalCellHeight()
        {
            int totalHeight = 0;
           
            // Sums rendered heights only: cells of 150, 150 and 150 px give 450.
            for (int i = 0; i < GetAllCell().Length; i++)
            {
                totalHeight += GetCellByIndex(i).Size.Height;
            }
            return totalHeight;
        }
       
        public bool HasVerticalScrollBar()
        {
            bool hasScrollBar = false;

            WaitUntil(() =>
            {
                DoSafeFromStaling(() =>
                {
                    // A scroll bar is reported only when overflow-y is auto, overflow-x is hidden
                    // and the cells are taller than the container; a 400 px container with 450 px
                    // of cells qualifies. The wait polls for up to 10 seconds, and a true result,
                    // once seen, is kept.
                    if (VerticalStackContainer.GetCssValue("overflow-y") == "auto" &&
                    VerticalStackContainer.GetCssValue("overflow-x") == "hidden" &&
                    GetTotalCellHeight() > ContainerSize.Height)
                        hasScrollBar = true;
                });
                return hasScrollBar;
            }, TimeSpan.FromSeconds(10));

            return hasScrollBar;
        }

        /// <summary>
        /// A negative remaining space, where cells overflow the container, counts as zero. For
        /// example, a 500 px container with 520 px of cells gives -20 and passes an expected 0.
        /// </summary>
        public void AssertRemainingSpaces(int expectedRemainingSpaces, string failMessage)
        {
            int remainingSpaces = ContainerSize.Height - GetTotalCellHeight();
            if (Math.Max(remainingSpaces, 0) != expectedRemainingSpaces)
                throw new Exception($"{failMessage}, Expected Remaining Spaces '{expectedRemainingSpaces}', and Getting '{remainingSpaces}' ");
        }

        public void AssertCellsHeight(int[] expectedCellsHeight, string failMessage)
        {
            // Loops over the actual cells, so expectedCellsHeight needs at least that many
            // entries; any extra entries are ignored.
            for (int i = 0; i < GetAllCell().Length; i++)
            {
                int heightDiff = GetCellByIndex(i).Size.Height - expectedCellsHeight[i];
                // Two pixels of tolerance: an expected 100 passes for 98 to 102 and fails at 103.
                if ((heightDiff) > 2 || (heightDiff) < -2)
                    throw new Exception($"{failMessage}, Expected Cell's Height For Index '{i}' is '{expectedCellsHeight[i]}', and Getting Cell's Height'{GetCellByIndex(i).Size.Height}' ");

            }
        }

        public void AssertInnerMargin(int expectedInnerMargin, int topCellIndex, int bottomCellIndex)
        {
            // The inner margin is the top cell's bottom padding plus the bottom cell's top
            // padding: "6px" and "4px" give 10. A fractional value such as "4.5px" makes
            // Convert.ToInt32 throw a FormatException.
            int topCellPaddingBottom = Convert.ToInt32(GetCellByIndex(topCellIndex).GetCssValue("padding-bottom").Replace("px", ""));
            int bottomCellPaddingTop = Convert.ToInt32(GetCellByIndex(bottomCellIndex).GetCssValue("padding-top").Replace("px", ""));

            int actualMargin
 = topCellPaddingBottom + bottomCellPaddingTop;
            if (actualMargin != expectedInnerMargin)
                throw new Exception($"Given Inner margin to vertical stack layout is not matching, expected '{expectedInnerMargin}' actual '{actualMargin}'.");

        }

        public void AssertOuterMargin(int expectedOuterMargin)
        {
            int actualMargin
 = Convert.ToInt32(GetAllCell().First().GetCssValue("padding").Replace("px", ""));
            if (actualMargin != expectedOuterMargin)
                throw new Exception($"Given Outer margin to vertical stack layout is not matching, expected '{expectedOuterMargin}' actual '{actualMargin}'.");

        }

        public override void PerformDrop(Actions action, Point coordinates)
        {
            // Releases the held pointer over the container itself, completing a drag begun
            // elsewhere.
            action.MoveToElement(VerticalStackContainer).Release().Build().Perform();
            DoSafeFromStaling(() =>
            {
                bool isDisplayed = VerticalStackContainer.Displayed;
            });
        }

    }
}
