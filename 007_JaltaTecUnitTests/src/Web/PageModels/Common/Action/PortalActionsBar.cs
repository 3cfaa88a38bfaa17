/*
 * Finds the page's portal actions element once, at construction, and hands it to a new
 * BaseActionBar, which the ActionBar property creates again on every read.
 */
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Common.Action;

public class PortalActionsBar : BasePage
{
    private readonly BasePage basePage;
    private readonly IWebElement actionBar;

    public PortalActionsBar(BasePage basePage) : base(basePage)
    {
        this.basePage = basePage;
        actionBar = this.basePage.GetElementByCss(".dp-portal-actions");
    }

    public BaseActionBar ActionBar => new(basePage, actionBar);
}
