/*
 * Page model for a search box found under a given parent at construction. It reads and types into
 * the input, clicks the remove and submit controls, and creates its suggestion list once, on first
 * use.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Portal.TopBar;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.Common;

public class SearchBox : BasePage
{
    private readonly IWebElement searchBox;
    private SuggestionList suggestionList = null;

    public SearchBox(RemoteWebDriver driver, IWebElement parentElement) : base(driver)
    {
        // Located once here; later input and button lookups are made inside this element.
        this.searchBox = FindElementByCss(parentElement, ".dp-searchbox", true);
    }

    private IWebElement InputTextBox()
    {
        return searchBox.FindElementSafe(By.ClassName("dp-searchbox__input"));
    }

    public string Text
    {
        get { return InputTextBox().GetAttribute("value"); }
        // SendKeys appends to whatever is already in the input, so clear it with Remove first when
        // a fresh value is wanted.
        set { InputTextBox().SendKeys(value); }
    }

    public void Remove()
    {
        var element = searchBox.FindElementSafe(By.ClassName("dp-searchbox__remove"));
        // Clicks the remove control only when it exists and is displayed, so calling this on an
        // empty box does nothing.
        if (element != null && element.Displayed)
            element.Click();
    }

    public void Submit()
    {
        searchBox.FindElementSafe(By.ClassName("dp-searchbox__submit")).Click();
    }

    public SuggestionList SuggestionList
    {
        get
        {
            // Created on first access and reused afterwards, on the same driver.
            if (suggestionList == null)
            {
                suggestionList = new(_driver);
            }

            return suggestionList;
        }
    }
}
