/*
 * Page model for a pagination bar found under a given parent element. The bar, its result text and
 * its navigation strip are cached and looked up again when missing or stale. Navigation buttons
 * and numbered page links are resolved through these cached elements on each call. Most checks
 * poll for a few seconds and then read the state once more for their return value.
 */
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Common;

public class PaginationBar : BasePage
{
    private IWebElement paginationBar;
    private IWebElement paginationBarText;
    private readonly IWebElement parentElement;
    private readonly string cssSelector;

    /// <summary>
    /// cssSelector defaults to .pagination-bar and is searched only within parentElement.
    /// </summary>
    public PaginationBar(BasePage page, IWebElement parentElement, string cssSelector = ".pagination-bar") : base(page)
    {
        this.parentElement = parentElement;
        this.cssSelector = cssSelector;
    }

    /// <summary>
    /// Cached bar, looked up again under parentElement when null or stale.
    /// </summary>
    private IWebElement PaginationBarControl
    {
        get
        {
            if (paginationBar == null || paginationBar.IsStale())
                paginationBar = FindElementByCss(parentElement, cssSelector, false);

            return paginationBar;
        }
    }

    public bool IsPaginationBarLoaded()
    {
        WaitUntil(() => PaginationBarControl != null, TimeSpan.FromSeconds(5));
        return PaginationBarControl != null;
    }

    public bool IsPaginationBarDisaplyed()
    {
        WaitUntil(() => PaginationBarControl.Displayed, TimeSpan.FromSeconds(10));
        return PaginationBarControl.Displayed;
    }

    private IWebElement PaginationBarText
    {
        get
        {
            if (paginationBarText == null || paginationBarText.IsStale())
                paginationBarText = FindElementByCss(PaginationBarControl, ".pagination-result-text", true);

            return paginationBarText;
        }
    }

    public bool IsPaginationBarTextDisplayed()
    {
        WaitUntil(() => PaginationBarText != null && PaginationBarText.Displayed, TimeSpan.FromSeconds(5));
        return PaginationBarText != null && PaginationBarText.Displayed;
    }

    /// <summary>
    /// Joins wrapped lines with a space, so "1 - 10\r\nof 50" becomes "1 - 10 of 50" before
    /// comparison.
    /// </summary>
    public string PaginationText => PaginationBarText.Text.Replace("\r\n", " ");

    public void AssertPaginationTextWithWait(string expectedText, string failMessage, int timeout = 5)
    {
        var result = false;
        // Each poll stores whether the text matched exactly; on failure the message shows the
        // expected text and the text as read again.
        WaitUntil(() => result = PaginationText.Equals(expectedText), TimeSpan.FromSeconds(timeout));
        if (!result)
        {
            throw new Exception(failMessage + " Expected pagination text as '" + expectedText + "', but getting '" +
                                PaginationText + "'");
        }
    }

    private IWebElement pageNavigationBar = null;

    /// <summary>
    /// Cached navigation strip inside the bar, looked up again when null or stale.
    /// </summary>
    private IWebElement PageNavigationBar
    {
        get
        {
            if (pageNavigationBar == null || pageNavigationBar.IsStale())
                pageNavigationBar = PaginationBarControl.FindElementSafe(By.ClassName("pagination"));

            return pageNavigationBar;
        }
    }

    private IWebElement GetNavigationButton(NavigationButton navigationButton)
    {
        // First is searched on the whole bar, while Previous, Next and the default arm search the
        // navigation strip; any value not listed falls to the last-page button.
        return navigationButton switch
        {
            NavigationButton.First => PaginationBarControl.FindElementSafe(By.ClassName("navigate-first-page")),
            NavigationButton.Previous => PageNavigationBar.FindElementSafe(By.ClassName("previous-btn")),
            NavigationButton.Next => PageNavigationBar.FindElementSafe(By.ClassName("next-btn")),
            _ => PageNavigationBar.FindElementSafe(By.ClassName("navigate-last-page")),
        };
    }

    public bool IsNavigationButtonLoaded(NavigationButton navigationButton)
    {
        WaitUntil(() => GetNavigationButton(navigationButton) != null, TimeSpan.FromSeconds(5));
        return GetNavigationButton(navigationButton) != null;
    }

    public void ClickOnNavigationButton(NavigationButton navigationButton)
    {
        GetNavigationButton(navigationButton).Click();
    }

    private IWebElement GetPageNumberContainer()
    {
        IWebElement container = null;
        WebTestsHelper.DoSafeFromStaling(WaitableDriver, () =>
            container = FindElementByCss(PageNavigationBar, ".page-numbers-container", true)
        );
        return container;
    }

    private IWebElement GetPage(int pageNumber)
    {
        IWebElement page = null;
        WebTestsHelper.DoSafeFromStaling(WaitableDriver, () =>
            page = GetPageNumberContainer().FindElement(By.CssSelector($"a[data-index='{pageNumber}']"))
        );
        return page;
    }

    public bool IsPageNumberLoaded(int pageNumber)
    {
        WaitUntil(() => GetPage(pageNumber) != null, TimeSpan.FromSeconds(5));
        return GetPage(pageNumber) != null;
    }

    public string GetPageNumberText(int pageNumber)
    {
        return GetPage(pageNumber).Text;
    }

    public void ClickOnPageNumber(int pageNumber)
    {
        // Fails with a descriptive exception when the page link does not appear within the wait,
        // instead of clicking nothing.
        if (!IsPageNumberLoaded(pageNumber))
            throw new Exception($" Page number - {pageNumber} is not displayed on page navigation bar");
        GetPage(pageNumber).Click();
    }

    public bool IsPageActive(int pageNumber, int timeout = 5)
    {
        // A page counts as active when its link carries the active class; the check is made again
        // after the wait for the return value.
        WaitUntil(() => GetPage(pageNumber).HasClass("active"), TimeSpan.FromSeconds(timeout));
        return GetPage(pageNumber).HasClass("active");
    }
}
