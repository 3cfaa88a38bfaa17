/*
 * Page model for the portal actions menu. It supplies the selector strings that BaseActionLayer
 * uses to find the visible menu, its action container and its buttons, and it reads the user name
 * shown in the menu.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Action
{
    public class PortalActionsMenu : BaseActionLayer
    {
        public PortalActionsMenu(RemoteWebDriver driver) : base(driver)
        {
        }

        protected override string Selectors => ".dpc-portal-actions-menu:visible";

        protected override string MenuContainerSelector => ".dpc-portal-actions-menu__actions";

        protected override string ActionSelector => "button";

        private IWebElement GetUserInfoContainer() => FindElementByCss(Dialog, ".dpc-portal-actions-menu__user-info span", true);

        /// <summary>
        /// The user-info span is looked up again on every read, so the text comes from the menu
        /// currently held in Dialog.
        /// </summary>
        public string UserName => GetUserInfoContainer().Text;
    }
}
