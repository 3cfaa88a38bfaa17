/*
 * Wraps one page control, found by its data-component-id attribute, and reports its size,
 * visibility, enabled state, font and CSS checks, and hover tooltip text. The constructor looks up
 * the element once, and every member reads through that stored element with the null-forgiving
 * operator. If the component id is empty, the element is never set, so reading any member throws.
 */
namespace JaltaTec.UnitTests.Web.PageModels;

using OpenQA.Selenium;
using System.Drawing;
using System.Web;
using JaltaTec.UnitTests.Web.Extenders;
using System;

public abstract class BasePageControl: BaseSubPage
{
    protected IWebElement? SilverPartLayoutElement;
    protected BasePageControl(BasePage page, string componentId):base(page)
    {
        // A null or empty componentId skips the lookup and leaves SilverPartLayoutElement null.
        if (!string.IsNullOrEmpty(componentId))
            SilverPartLayoutElement = page.GetElementByCss("[data-component-id='" + componentId + "']");
    }

    public virtual Size Size { get => SilverPartLayoutElement!.Size; }

    public bool IsVisible
    {
        get
        {
            return SilverPartLayoutElement!.Displayed;
        }
    }

    public bool IsEnable
    {
        get
        {
            // The control counts as enabled when FindElementSafe finds no element with class
            // ControlOverlay inside it.
            return SilverPartLayoutElement!.FindElementSafe(By.ClassName("ControlOverlay")) == null;
        }
    }

    public virtual bool HasFontFamily(string cssValue)
    {
        return HasFontFamily(SilverPartLayoutElement!, cssValue);
    }

    public virtual void AssertCssStyle(string css, string cssValue, string message)
    {
        AssertCssValue(SilverPartLayoutElement!, css, cssValue, message);
    }

    public string HelpMessage
    {
        get
        {
            string title = "";
            // Each poll hovers the element and reads its title again, stopping once the title is
            // non-empty, for up to five seconds.
            WaitUntil(() =>
            {
                title = SilverPartLayoutElement!.Hover().GetAttribute("title");
                return !string.IsNullOrEmpty(title);
            }, TimeSpan.FromSeconds(5));
            return title;
        }
    }
    
    public bool IsURLMatched(string actualURL, string expectedURL)
    {
        var isMatched = false;
        // The result is a case-sensitive substring test of expectedURL within actualURL, checked
        // inside WaitUntil.
        WaitUntil(() => isMatched = actualURL.Contains(expectedURL));
        return isMatched;
    }
}
