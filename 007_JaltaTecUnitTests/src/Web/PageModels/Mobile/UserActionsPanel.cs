/*
 * Models the mobile user actions panel, located by "#folder-actions". It reports whether the panel
 * is open and lazily creates a MobileActions model scoped to it.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Mobile;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Mobile
{
    public class UserActionsPanel : BasePage
    {
        private IWebElement userActionsPanel;
        private MobileActions actions = null;

        public UserActionsPanel(BasePage page) : base(page)
        {
            userActionsPanel = FindElementByCss("#folder-actions", true);
        }

        public bool IsDisplayed(int timeout = 5)
        {
            bool result = false;
            // As with the left panel, open means the "ui-panel-open" class is present on the panel
            // element.
            WaitUntil(() => result = userActionsPanel.HasClass("ui-panel-open"), TimeSpan.FromSeconds(timeout));
            return result;
        }

        public MobileActions Actions
        {
            get
            {
                if (actions == null)
                    actions = new MobileActions(_driver, userActionsPanel);
                return actions;
            }
        }

    }
}
