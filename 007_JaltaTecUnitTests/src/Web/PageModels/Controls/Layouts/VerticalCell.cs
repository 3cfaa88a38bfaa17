/*
 * Vertical counterpart of HorizontalCell for layout cell tests.
 */
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.PageModels.Designer.Helper;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.Layouts
{
    public enum VerticalCell
    {
        Top,
        Bottom
    }
}
