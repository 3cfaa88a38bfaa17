/*
 * Where a control's preview appears, with None as the default zero value.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public enum Preview
    {
        None,
        Outside,
        RightSide,
        Inline,
        Tooltip,
    }

}
