/*
 * Page model for the date suggestion layer and generic UI tooltips. It finds the first displayed
 * suggestion layer, reads its header text split on '-', and clicks the layer. Lookups are made on
 * the whole page at each call.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.Extenders;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Common;

public class SuggestionTooltip : BasePage
{
    public SuggestionTooltip(BasePage basePage) : base(basePage)
    {
    }

    public bool IsToolTipOpened()
    {
        return GetToolTip() != null && !GetToolTip().IsStale();
    }

    public void SelectToolTipSuggestion()
    {
        GetToolTip()?.Click();
    }

    public string GetFirstOrDefaultSuggestion()
    {
        // Takes the first split part; when there is no header text the array is empty and indexing
        // it throws.
        return GetSuggestion()[0];
    }

    public string[] GetSuggestion()
    {
        var suggestions = GetToolTip()?.FindElement(By.ClassName("message-header")).Text;
        // Splits the header on '-', so "Today-Yesterday" gives ["Today", "Yesterday"]; missing or
        // empty text gives an empty array.
        return !string.IsNullOrEmpty(suggestions) && suggestions.Split('-').Length > 0
            ? suggestions.Split('-')
            : Array.Empty<string>();
    }

    public IWebElement GetToolTip()
    {
        var x = _driver.FindElements(By.ClassName("datepicker-suggestion-layer"));
        // Returns the first displayed suggestion layer, or null when none is shown.
        return x.Where(x => x.Displayed).FirstOrDefault();
    }

    public IWebElement GetUIToolTip(string tooltipText)
    {
        // The class attribute must equal ui-tooltip-content exactly, and the element's text must
        // contain tooltipText.
        return _driver.FindElementSafe(By.XPath("//*[@class='ui-tooltip-content' and contains(text(),'" +
                                               tooltipText + "')]"));
    }

    public IWebElement GetUIToolTip()
    {
        return _driver.FindElementSafe(By.ClassName("ui-tooltip-content"));
    }
}
