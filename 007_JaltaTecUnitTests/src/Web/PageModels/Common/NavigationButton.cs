/*
 * Pager buttons a page model can press to move through pages of results.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Common
{
    public enum NavigationButton
    {
        First,
        Previous,
        Next,
        Last
    }
}
