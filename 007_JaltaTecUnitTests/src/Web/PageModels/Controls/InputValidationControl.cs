/*
 * Two enums for validation tests: how an invalid field is outlined, and whether an icon, text or
 * both are shown.
 */
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public enum ValidationOutline
    {
        Surround,
        Underline,
        Off,
        Dashed,
        TopOnly,
    }

    public enum ValidationDisplay
    {
        IconAndText,
        Icon,
        Text,
    }
}
