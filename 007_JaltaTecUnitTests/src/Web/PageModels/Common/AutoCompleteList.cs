/*
 * Page model for a visible autocomplete drop-down. It finds the list again on each access, keeps
 * only displayed items, and picks an item by its exact text. Visibility and item checks poll for a
 * configurable number of seconds.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Common;

public class AutoCompleteList : BasePage
{
    public AutoCompleteList(BasePage page) : base(page)
    {
    }

    /// <summary>
    /// Looked up again on every access, so each poll and item read sees the current list.
    /// </summary>
    private IWebElement List => GetElementByCss(".ui-autocomplete:visible");

    private IWebElement[] GetAllListItems()
    {
        return List.FindElementsSafe(By.ClassName("ui-menu-item-wrapper")).Where(g => g.Displayed).ToArray();
    }

    public bool IsListDisplayed(int timeout = 5)
    {
        var result = false;
        WaitUntil(() => result = List != null && List.Displayed, TimeSpan.FromSeconds(timeout));
        return result;
    }

    private IWebElement GetItem(string item)
    {
        return GetAllListItems().FirstOrDefault(i => i.Text == item);
    }

    public bool HasItem(string item, int timeout = 10)
    {
        var result = false;
        // Each poll stores its outcome, so the last observation is returned; GetItem runs twice
        // per poll, once for presence and once for display.
        WaitUntil(() => result = GetItem(item) != null && GetItem(item).Displayed, TimeSpan.FromSeconds(timeout));
        return result;
    }

    public void SelectItem(string item)
    {
        GetItem(item).Click();
    }

    public void AssertItemsStyle(string cssProp, string value, string msg)
    {
        // font-family is checked with HasFontFamily and a message that includes the value found;
        // every other property goes through AssertCssValue.
        foreach (var li in GetAllListItems())
            if (cssProp == "font-family")
                FrameworkUnitTestAssertion.Assert(HasFontFamily(li, value),
                    $"Message:{msg}, Expected Css Value '{value}', Found Css Value: '{li.GetCssValue("font-family")}'");
            else
                AssertCssValue(li, cssProp, value, msg);
    }
}
