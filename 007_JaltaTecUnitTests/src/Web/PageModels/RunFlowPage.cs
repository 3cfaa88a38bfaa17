/*
 * Runs a flow in the browser. Each navigating constructor maximizes the window and builds a portal
 * URL from the flow id and one way of identifying the user: credentials, a session id or guest
 * mode. It then binds the elements. The driver-only constructor wraps whatever page is already
 * open. WaitForFormSubmit blocks until the dialog overlay is gone, and the size and colour checks
 * compare the running-window container with the form surface.
 */
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.PageObjects;
using System.Drawing;

namespace JaltaTec.UnitTests.Web.PageModels
{
    public class RunFlowPage : BasePage
    {
        [FindsBy(How = How.Id, Using = "form-surface-view")]
        private IWebElement surface;
        public RunFlowPage(RemoteWebDriver driver, string flowId) : this(driver, flowId, "admin@company.example", "admin")
        { }

        /// <summary>
        /// Overrides are read from inside these constructors, before any derived constructor body
        /// runs, so an override must not depend on state set there; returning false drops the
        /// Location and Chrome parameters from the URL.
        /// </summary>
        protected virtual bool SetLocation => true;
        public RunFlowPage(RemoteWebDriver driver, string flowId, string userId, string password) : base(driver)
        {
            driver.Manage().Window.Maximize();

            var location = SetLocation ? "&Location=Maximized&Chrome=Off" : string.Empty;

            string url = Helpers.GetBaseUrl() + $"/{this.Portal}?FlowId={flowId}" + $"&userid={userId}&password={password}&ForceFormat=true" + location;
            driver.Navigate().GoToUrl(url);

            PageFactory.InitElements(_driver, this);
        }

        public RunFlowPage(RemoteWebDriver driver, string flowId, string sessionId) : base(driver)
        {
            driver.Manage().Window.Maximize();

            var location = SetLocation ? "&Location=Maximized&Chrome=Off" : string.Empty;

            string url = Helpers.GetBaseUrl() + $"/{this.Portal}?FlowId={flowId}" + $"&sessionId={sessionId}&ForceFormat=true" + location;
            driver.Navigate().GoToUrl(url);

            PageFactory.InitElements(_driver, this);
        }

        /// <summary>
        /// Does not navigate; wraps a flow page the driver is already showing.
        /// </summary>
        public RunFlowPage(RemoteWebDriver driver) : base(driver)
        {
            PageFactory.InitElements(_driver, this);
        }

        public RunFlowPage(RemoteWebDriver driver, string flowId, bool isGuest) : base(driver)
        {
            driver.Manage().Window.Maximize();

            var location = SetLocation ? "&Location=Maximized&Chrome=Off" : string.Empty;

            // The bool is formatted by its ToString, so the query carries Guest=True or
            // Guest=False.
            string url = $"{Helpers.GetBaseUrl()}/{this.Portal}?FlowId={flowId}&Guest={isGuest}&ForceFormat=true{location}";
            driver.Navigate().GoToUrl(url);

            PageFactory.InitElements(_driver, this);
        }

        public RunFlowPage WaitForFormSubmit()
        {
            WaitableDriver.UntilWithoutTimeout(d =>
            {
                // Each poll looks the overlay up again; a null result means it is no longer on the
                // page, and the page object is then returned for chaining.
                var ele = _driver.FindElementSafe(By.CssSelector(".ui-dialog-content-overlay"));
                return ele == null;
            });

            return this;
        }

        private IWebElement RunningInWindow { get => GetElementByCss(".RunningInOwnWindow"); }
        public Size FormSurfaceSize { get => surface.Size; }

        public bool IsMaximized()
        {
            // Both dimensions must be within 10 pixels. For example, a 1920 by 1080 container
            // around a 1912 by 1075 surface gives differences of 8 and 5 and counts as maximized;
            // a negative difference also passes.
            return (RunningInWindow.Size.Height - FormSurfaceSize.Height < 10 && RunningInWindow.Size.Width - FormSurfaceSize.Width < 10);
        }

        public void AssertBackgroundColor(string colorValue, string failMessage)
        {
            this.AssertCssValue(RunningInWindow, "background-color", colorValue, failMessage);
        }

    }
}
