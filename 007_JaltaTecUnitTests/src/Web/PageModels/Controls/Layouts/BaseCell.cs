/*
 * Small enums for layout cell tests: which horizontal side a cell is on, and how a cell is sized.
 */
using NUnit.Framework;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.PageModels.Designer.Helper;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.Layouts
{
    public enum HorizontalCell
    {
        Left,
        Right
    }

    public enum ResizeType
    {
        Fixed,
        Grow,
        Resize
    }
}
