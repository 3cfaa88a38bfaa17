/*
 * Display modes that an HTML control test can select.
 */
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public enum HtmlDisplayMode
    {
        Dialog,
        Inline,
        InlineEmbed
    }

    

}
