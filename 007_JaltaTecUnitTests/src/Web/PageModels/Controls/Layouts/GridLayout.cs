/*
 * Page-object helpers for a grid layout control in browser tests. The constructor captures the
 * layout element once as the grid container, and every later query and assertion works against
 * that element. Position checks turn a control's page coordinates into coordinates relative to the
 * grid's top-left corner, then compare them with the expected values, allowing one pixel of
 * difference. Dropping finishes a drag that the caller has already started in a Selenium Actions
 * chain, by releasing over a point on the grid.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using System;
using System.Drawing;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.Layouts
{
    static class GridLayoutClasses
    {
        /// <summary>
        /// CSS class selector for the grid layout's root element.
        /// </summary>
        public static string ROOT = ".dp-grid-layout";
    }
    
    public class GridLayout : BaseLayout
    {
        /// <summary>
        /// Assigned once in the constructor, so every later call measures against the element found
        /// at construction time.
        /// </summary>
        private IWebElement gridContainer;
       
        public GridLayout(BasePage page, string componentId) : base (page, componentId) 
        {
            gridContainer = ControlLayoutElement;
        }

        public IWebElement GridContainer { get => gridContainer; }

        /// <summary>
        /// Searches only inside the grid container, matching a child by its data-component-id
        /// attribute.
        /// </summary>
        public bool IsControlPresentInGrid(string componentId)
        {
            return GridContainer.HasChild(By.CssSelector($"[data-component-id='{componentId}']"));
        }

        public void AssertControlPosition(IWebElement control, int expectedX, int expectedY, int width, int height)
        {
            // Passes an empty name, so failure messages start with the field name alone, such as "
            // X position".
            AssertControlPosition(string.Empty, control.Location, control.Size, expectedX, expectedY, width, height);
        }

        public void AssertControlPosition(string controlName, IWebElement control, int expectedX, int expectedY, int width, int height)
        {
            AssertControlPosition(controlName, control.Location, control.Size, expectedX, expectedY, width, height);
        }

        /// <summary>
        /// Checks run in the order X, Y, width, height, and the first mismatch throws, so a failure
        /// reports only one field. For example, with the grid at (200, 100) and the control at
        /// (251, 130), actualX is 51 and actualY is 30.
        /// </summary>
        public void AssertControlPosition(string controlName, Point controlLocation, Size controlSize, int expectedX, int expectedY, int width, int height)
        {
            int actualX = controlLocation.X - gridContainer.Location.X;
            if (AreDifferent(actualX, expectedX))
                throw new Exception($"{controlName} X position {actualX} is not {expectedX}");

            int actualY = controlLocation.Y - gridContainer.Location.Y;
            if (AreDifferent(actualY, expectedY))
                throw new Exception($"{controlName} Y position {actualY} is not {expectedY}");

            if (AreDifferent(controlSize.Width, width))
                throw new Exception($"{controlName} Width {controlSize.Width} is not {width}");

            if (AreDifferent(controlSize.Height, height))
                throw new Exception($"{controlName} Height {controlSize.Height} is not {height}");
        }

        /// <summary>
        /// Only moves and releases, so the caller's actions must already contain the click-and-hold
        /// on the dragged item.
        /// </summary>
        public override void PerformDrop(Actions actions, Point coordinates)
        {
            actions.MoveToElement(GridContainer, coordinates.X, coordinates.Y)
                                .Release()
                                .Build()
                                .Perform();

            // Reads Displayed on the container after the drop through DoSafeFromStaling, and the
            // value read is discarded.
            DoSafeFromStaling(() =>
            {
                bool isVisible = GridContainer.Displayed;
            });
        }

        private bool AreDifferent(int one, int two)
        {
            // Allows one pixel of rounding. Against an expected 100, an actual 99 or 101 passes
            // and 102 fails.
            int desyncDelta = 1;
            return Math.Abs(two-one) > desyncDelta;
        }
    }
}
