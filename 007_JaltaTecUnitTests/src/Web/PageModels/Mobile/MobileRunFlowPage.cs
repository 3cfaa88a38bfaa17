/*
 * Specialises the run-flow page for the mobile portal. It sets the portal code to "M", overrides
 * SetLocation to false, and adds a presence check on the flow form surface. The constructors pass
 * their arguments straight to the base.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Mobile
{
    public class MobileRunFlowPage : RunFlowPage
    {
        public override string Portal => "M";

        protected override bool SetLocation
        {
            // Always false for the mobile variant; the base class decides what this turns off.
            get { return false; }
        }

        public MobileRunFlowPage(RemoteWebDriver driver) : base(driver) { }

        public MobileRunFlowPage(RemoteWebDriver driver, string flowId) : base(driver, flowId) { }

        public MobileRunFlowPage(RemoteWebDriver driver, string flowId, string userId, string password) : base(driver, flowId, userId, password) { }

        public MobileRunFlowPage(RemoteWebDriver driver, string flowId, string sessionId) : base(driver, flowId, sessionId) { }

        public MobileRunFlowPage(RemoteWebDriver driver, string flowId, bool isGuest) : base(driver, flowId, isGuest) { }

        public bool IsRunFlowPagePresent(int timeout = 5)
        {
            IWebElement runFlowPage = null;
            bool result = false;
            // result becomes true only in a poll where the driver finds no "#action-page
            // .form-surface-view" element.
            WaitUntil(() => result = (runFlowPage = _driver.FindElementSafe(By.CssSelector("#action-page .form-surface-view"))) == null, TimeSpan.FromSeconds(timeout));
            return result;
        }
    }
}
