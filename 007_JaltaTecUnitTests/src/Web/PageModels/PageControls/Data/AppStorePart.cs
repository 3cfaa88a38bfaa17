/*
 * Models an app store part inside a silver part layout for UI tests. The constructor finds the
 * store container once, and every tab and app card lookup searches under it. Those lookups query
 * the page again on each call rather than keeping elements. Tabs are matched by their visible text
 * and app cards by their title attribute. The thumbnail and background checks first find a card by
 * title and then look for an element inside that card.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Common;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Data
{
    class AppStorePart : BaseSilverPart
    {
        /// <summary>
        /// Found once in the constructor and used as the search root for tabs, app cards and the
        /// search box.
        /// </summary>
        private readonly IWebElement appStoreContainer;
        public readonly SearchBox SearchBox;

        public AppStorePart(BasePage page, string componentId) : base(page, componentId)
        {
            this.appStoreContainer = this.SilverPartLayoutElement.FindElement(By.ClassName("dp-appstore-part"));
            // The search box gets the container, so its lookups stay within this part rather than
            // the whole page.
            this.SearchBox = new SearchBox(_driver, this.appStoreContainer);
        }


        private IWebElement[] GetAllTabs()
        {
            return this.appStoreContainer.FindElements(By.CssSelector(".ui-tabs-nav .ui-tabs-tab")).ToArray();
        }

        private IWebElement GetTab(string tabName)
        {
            return this.GetAllTabs().FirstOrDefault(s => s.Text == tabName);
        }

        /// <summary>
        /// Returns true when any tab's text equals tabName exactly. There is no wait, so a tab that
        /// renders later counts as missing.
        /// </summary>
        public bool HasTab(string tabName)
        {
            bool result = false;
            var tab = this.GetTab(tabName);
            if (tab != null)
            {
                result = true;
            }
            return result;

        }

        private IWebElement[] GetAllAppCard()
        {
            return this.appStoreContainer.FindElementsSafe(By.ClassName("app-card")).ToArray();
        }

        public void AssertAppCardLength(int expectedLength, string errorMessage, TimeSpan? timeout = null)
        {
            // Waits for the card count to reach expectedLength, then counts again and throws
            // FrameworkAssertion if it still differs. The message reads the count a third time.
            this.WaitUntil(() => this.GetAllAppCard().Length == expectedLength, timeout);
            if (this.GetAllAppCard().Length != expectedLength) { throw new FrameworkAssertion($"Error: {errorMessage} Expected: {expectedLength} and actual:{this.GetAllAppCard().Length}"); }
        }

        private IWebElement GetAppCard(string title)
        {
            // Exact, case-sensitive match on the card's title attribute; the first matching card
            // wins.
            return this.GetAllAppCard().FirstOrDefault(i => i.GetAttribute("title").Equals(title));
        }

        public bool HasAppCard(string title, int timeout = 5)
        {
            bool result = false;
            // result starts false and each check of the condition overwrites it, so the method
            // returns the outcome of the last check, not just whether the wait ended.
            this.WaitUntil(() => result = this.GetAppCard(title) != null && this.GetAppCard(title).Displayed, TimeSpan.FromSeconds(timeout));

            return result;
        }

        public bool HasThumbnail(string title, string source, bool reletive = true)
        {
            // The image is looked up under the card with the given title, and reletive is passed
            // on unchanged to HasSource.
            IWebElement ele = this.GetAppCard(title).FindElementSafe(By.CssSelector(".image-container img"));
            return ele.HasSource(source, reletive);
        }

        public void AssertBackgroundColor(string title, string color)
        {
            IWebElement ele = this.GetAppCard(title).FindElementSafe(By.ClassName("dp-flip-front"));
            // Checks the computed background-color of the card's front face, not of the card
            // element itself.
            this.AssertCssValue(ele, "background-color", color, $"Fail:'{title}'  app card does not has given expected background color.");
        }
    }
}
