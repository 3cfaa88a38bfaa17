/*
 * Specialises the home page for the mobile portal. It sets the portal code to "M", points
 * MainContent at the mobile content container, and adds a no-view message check and a spinner
 * wait. It also exposes the top bar, left panel and user actions panel as lazily created page
 * models that share this page's context.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Mobile
{
    public class MobileHomePage : HomePage
    {
        private MobileLeftPanel leftPanel = null;
        private MobileTopBar topBar = null;
        private UserActionsPanel userActionsPanel = null;

        public MobileHomePage(RemoteWebDriver driver) : base(driver) { }
        public MobileHomePage(RemoteWebDriver driver, HomePageOptions options) : base(driver, options) { }
        public MobileHomePage(RemoteWebDriver driver, string folderId, string pageName) : base(driver, folderId, pageName) { }
        /// <summary>
        /// Note the reordering: the pageId argument is passed to the base after entityType, which
        /// defaults to "PageId".
        /// </summary>
        public MobileHomePage(RemoteWebDriver driver, string pageId, bool isGuest = false, string entityType = "PageId") : base(driver, entityType, pageId, isGuest) { }
        public MobileHomePage(RemoteWebDriver driver, string entityType, string entityeId, string sessionId) : base(driver, entityType, entityeId, sessionId) { }

        protected override string Portal => "M";

        protected override IWebElement? MainContent => FindElementByCss("#Page-CNT-main-mob", true);

        public void HasNoViewMessage(int timeout = 5)
        {
            // The message element is located once, before the wait, and the polling below only
            // re-reads its text.
            var noViewElement = MainContent.FindElementSafe(By.ClassName("no-mobile-view"));
            string expectedNoViewMessage = "No Default Mobile Folder found. Please select a different Folder";
            bool result = false;
            // Requires an exact text match, so any wording change in the UI fails this check.
            WaitUntil(() => result = noViewElement.Text.Equals(expectedNoViewMessage), TimeSpan.FromSeconds(timeout));
            if (!result)
                throw new Exception($@"Fail: Expected no view message should be displayed when there is no folder to show on mobile portal. Expected no view message as - {expectedNoViewMessage}, but getting- {noViewElement.Text}");
        }

        /// <summary>
        /// Returns this so calls can be chained.
        /// </summary>
        public MobileHomePage WaitUntilSpinnerGone()
        {
            IWebElement spinner = null;
            DoSafeFromStaling(() =>
            {
                // The overlay is searched across the whole driver, not just MainContent; if none
                // is found, both waits end at once because spinner is null.
                spinner = _driver.FindElementSafe(By.ClassName("ui-dialog-content-overlay"));
                // Wait 2 seconds for hanging spinners to become visible, if one is there
                WaitUntil(() => spinner == null || spinner.Displayed, TimeSpan.FromSeconds(2));
                // Second phase: having given a spinner time to appear, wait until it is hidden
                // again, using WaitUntil's default timeout.
                WaitUntil(() => spinner == null || !spinner.Displayed);
            });
            return this;
        }

        public MobileTopBar TopBar
        {
            get
            {
                // Created on first access and cached, so later calls reuse the same instance and
                // the elements its constructor located.
                if (topBar == null)
                    topBar = new MobileTopBar(this);
                return topBar;
            }
        }

        public MobileLeftPanel LeftPanel
        {
            get
            {
                if (leftPanel == null)
                    leftPanel = new MobileLeftPanel(this);
                return leftPanel;
            }
        }

        public UserActionsPanel UserActions
        {
            get
            {
                if (userActionsPanel == null)
                    userActionsPanel = new UserActionsPanel(this);
                return userActionsPanel;
            }
        }
    }
}
