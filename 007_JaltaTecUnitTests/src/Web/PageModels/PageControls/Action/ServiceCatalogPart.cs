/*
 * Page model for a service catalog part. Catalog items are gathered once at construction, and an
 * item is chosen as the first one whose text contains the given name. Its action button or
 * description is then read from inside that item. Tooltip checks go through a SuggestionTooltip
 * built for the same page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Common;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Action
{
    public class ServiceCatalogPart : BaseSilverPart
    {
        List<IWebElement> serviceCatalogItems;
        public SuggestionTooltip SuggestionTooltip;

        public ServiceCatalogPart(BasePage page, string componentId) : base(page, componentId)
        {
            // Taken once at construction; items added to the page later are not in this list.
            serviceCatalogItems = SilverPartLayoutElement.FindElementsSafe(By.ClassName("catalog-item")).ToList();
            SuggestionTooltip = new SuggestionTooltip(page);
        }

        public void ClickOnActionButton(string itemName)
        {
            IWebElement itemElement = GetCatalogItem(itemName);
            // If no item matches, the method returns without clicking anything.
            if (itemElement == null)
                return;
            itemElement.FindElementSafe(By.ClassName("catalog-item__actions")).Click();
        }

        /// <summary>
        /// Null when no item's text contains itemName.
        /// </summary>
        public string GetDescription(string itemName) => GetCatalogItem(itemName)?.FindElementSafe(By.ClassName("catalog-item__description")).Text;

        private IWebElement GetCatalogItem(string name) => serviceCatalogItems.FirstOrDefault(s => s.Text.Contains(name));

        public bool HasItemDescription(string itemName, string description)
        {
            bool hasDescription = false;
            // Exact, case-sensitive comparison, waiting up to 10 seconds; the last result computed
            // is returned.
            WaitUntil(() => { hasDescription = GetDescription(itemName).Equals(description); return hasDescription; }, TimeSpan.FromSeconds(10));
            return hasDescription;
        }

        public bool HasToolTipDisplayed()
        {
            bool isDisplayed = false;
            // No timeout is passed here, unlike HasItemDescription.
            WaitUntil(() => { isDisplayed = SuggestionTooltip.GetUIToolTip() != null && SuggestionTooltip.GetUIToolTip().Displayed; return isDisplayed; });
            return isDisplayed;
        }

        public string GetToolTipText => SuggestionTooltip.GetUIToolTip()?.Text;

    }
}
