/*
 * Declares option sets for report rows and views: where row actions sit, row icon kinds, sort
 * order, sizing mode and preview panel placement.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Support.Extensions;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.PageModels.Common;

namespace JaltaTec.UnitTests.Web.PageModels.Report.Views
{
    public enum RowActionType
    {
        LeftMostRowCell,
        RightMostRowCell
    }

    public enum RowIconType
    {
        Circle,
        GhostCircle,
        Image,
        /// <summary>
        /// None is the last member, so default(RowIconType) is Circle, not None.
        /// </summary>
        None
    }

    public enum SortingOrder
    {
        /// <summary>
        /// None is 0, so default(SortingOrder) means no sorting.
        /// </summary>
        None,
        Ascending,
        Descending
    }

    public enum SizeMode
    {
        AutoSize,
        Stretch,
        Minimum,
        Value,
    }

    public enum PreviewPanelMode
    {
        InLine,
        OutSide,
        ToolTip,
        RightSide,
        /// <summary>
        /// InLine is 0, so default(PreviewPanelMode) is InLine, not None.
        /// </summary>
        None
    }
}
