/*
 * Entry point to the portal top bar, building NavigationBar and PortalHeader on first use around
 * the .dp-portal-topbar element found through the page it was created from.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Portal.TopBar
{
    public class TopBar : BasePage
    {
        private BasePage basePage;
        private NavigationBar navigationBar = null;
        private PortalHeader header = null;

        public TopBar(BasePage basePage) : base(basePage)
        {
            this.basePage = basePage;
        }

        private IWebElement TopbarContainer
        {
            get
            {
                return basePage.GetElementByCss(".dp-portal-topbar");
            }
        }

        public NavigationBar NavigationBar
        {
            get
            {
                // Cached after first use; the container is looked up only at that moment, so later
                // reads reuse the elements found then.
                if (navigationBar == null) navigationBar = new NavigationBar(_driver, TopbarContainer);
                return navigationBar;
            }
        }

        public PortalHeader Header
        {
            get
            {
                if (header == null) header = new PortalHeader(_driver, TopbarContainer);
                return header;
            }
        }

    }
}
