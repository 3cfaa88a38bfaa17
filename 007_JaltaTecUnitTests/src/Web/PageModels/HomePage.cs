/*
 * Opens the portal home page by building a query-string URL and navigating to it after maximizing
 * the window. The URL takes the base address and portal segment, then one of three forms: folder
 * and page with credentials, entity type and id as a guest or with default credentials, or a
 * session id. The class also polls for the main content to load, dismisses notifications, and
 * creates the TopBar and LeftPanel wrappers on first use.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Portal.TopBar;
using JaltaTec.UnitTests.Web.PageModels.Portal.LeftPanel;
using JaltaTec.UnitTests.Tests.Utilities;
using System.Web;
using Welnotec.Core;
using JaltaTec.UnitTests.Web.Extenders;
using System;

namespace JaltaTec.UnitTests.Web.PageModels;

public class HomePage : BasePage
{
    /// <summary>
    /// Queried again on every read, so each IsLoaded poll sees the current main element.
    /// </summary>
    protected virtual IWebElement? MainContent => FindElementByCss("main");
    /// <summary>
    /// This value is the path segment used in every URL built here; it is virtual so a subclass can
    /// target another portal.
    /// </summary>
    protected virtual string Portal => "StudioH";

    private PortalLeftPanel? portalLeftPanel = null;
    private TopBar? topBar = null;

    public HomePage(RemoteWebDriver driver) : base(driver)
    { }
    
    /// <summary>
    /// When no credentials are given, fixed default admin credentials are used, and pageName may be
    /// null.
    /// </summary>
    public HomePage(RemoteWebDriver driver, string folderId, string pageName = null) : this(driver, folderId, pageName, "admin@testsite.example", "admin")
    { }

    public HomePage(RemoteWebDriver driver, string folderId, string pageName, string userId, string password) : this(driver,
        new HomePageOptions()
        {
            FolderId = folderId,
            PageName = pageName,
            UserId = userId,
            Password = password
        })
    {
    }

    public HomePage(RemoteWebDriver driver, HomePageOptions options) : base(driver)
    {
        // Only the page name is HTML-encoded, so "A&B" becomes "A&amp;B". The other values are
        // concatenated as given.
        var pageName = HttpUtility.HtmlEncode(options.PageName);

        driver.Manage().Window.Maximize();

        // The Chrome and clearsession parameters are appended only when set; otherwise the URL
        // omits them.
        string chrome = options.ChromeOption.HasValue ? $"&Chrome={options.ChromeOption}" : "";
        string clearsession = options.IsClearSession ? "&clearsession=true" : string.Empty;

        // For example, FolderId "F1" and PageName "Home" give
        // base/StudioH/?FolderId=F1&pageName=Home&userid=…&password=…&ForceFormat=true&Location=Maximized.
        string homeUrl = Helpers.GetBaseUrl() + "/" + Portal + "/?FolderId=" + options.FolderId + "&pageName=" + pageName +
                         "&userid=" + options.UserId + "&password=" + options.Password + "&ForceFormat=true&Location=Maximized" + chrome + clearsession;
        driver.Navigate().GoToUrl(homeUrl);
    }

    public virtual bool IsLoaded(int timeout = 5)
    {
        bool isLoaded = false;
        // Loaded means the main element exists, is not stale and is displayed, checked again on
        // each poll for up to timeout seconds.
        WaitUntil(() => isLoaded = MainContent != null && !MainContent.IsStale() && MainContent.Displayed, TimeSpan.FromSeconds(timeout));
        return isLoaded;
    }

    public HomePage(RemoteWebDriver driver, string entityType, string entityId, bool isGuest) : base(driver)
    {
        driver.Manage().Window.Maximize();
        string homeUrl = Helpers.GetBaseUrl() + "/" + Portal + "/?" + entityType + "=" + entityId;
        // Guest visits send Guest=True, because the bool is interpolated as "True", in place of
        // the userid and password parameters.
        if (isGuest)
            homeUrl += $"&Guest={isGuest}&ForceFormat=true&Location=Maximized";
        else
            homeUrl += "&userid=admin@testsite.example&password=admin&ForceFormat=true&Location=Maximized";
        driver.Navigate().GoToUrl(homeUrl);
    }
    
    public HomePage(RemoteWebDriver driver, string entityType, string entityId, string sessionId) : base(driver)
    {
        driver.Manage().Window.Maximize();
        // Produces base/Portal?entityType=entityId&sessionId=…, passing the session id in place of
        // user credentials.
        string homeUrl = Helpers.GetBaseUrl() + "/"+ Portal + "?"  + entityType + "=" + entityId + "&sessionId=" + sessionId + "&ForceFormat=true&Location=Maximized";
        driver.Navigate().GoToUrl(homeUrl);
    }

    public void CheckAndCloseNotification(int secondsToWait)
    {
        // Each poll clicks the close-all link if it is found, and the wait ends once that link is
        // no longer displayed or secondsToWait passes.
        WaitUntil(() =>
        {
            IWebElement closeButton = _driver.FindElementSafe(By.CssSelector("a.closeall"));
            closeButton.SafeClick();
            return !_driver.FindElementSafe(By.CssSelector("a.closeall")).Displayed;
        }, TimeSpan.FromSeconds(secondsToWait));
    }

    public TopBar TopBar
    {
        get
        {
            // Created on first access and then reused for the life of this page object.
            if (topBar == null)
                topBar = new TopBar(this);
            return topBar;
        }
    }

    public PortalLeftPanel LeftPanel
    {
        get
        {
            if (portalLeftPanel == null)
                portalLeftPanel = new PortalLeftPanel(this);
            return portalLeftPanel;
        }
    }
}

public class HomePageOptions
{
    public string FolderId { get; set; }
    public string PageName { get; set; }

    public string UserId { get; set; }

    public string Password { get; set; }

    public ChromeSetting? ChromeOption { get; set; }

    public bool IsClearSession { get; set; }
}
