/*
 * Page model for a sortable checkbox list. It reuses the base checkbox list with its own list and
 * item selectors, and overrides the font and style checks to target the first item's label span.
 * MoveUp and MoveDown hover an item so its arrow block is shown, wait for that block, then click
 * the matching arrow button and return the list for chaining.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverSortableCheckBoxList : SilverCheckBoxList
    {
        public SilverSortableCheckBoxList(BasePage page, string componentId) : base(page, componentId)
        {
        }

        public SilverSortableCheckBoxList(BasePage page) : base(page)
        {
        }
        /// <summary>
        /// Replaces the base class's selectors with the sortable list's markup classes.
        /// </summary>
        protected override string CheckboxListSelector
        {
            get { return ".silver-sortableCheckBoxList"; }
        }

        protected override string CheckboxListItemSelector
        {
            get { return ".SortableCheckBoxMain"; }
        }

        private string checkBoxTextSelector = ".checkbox span";
        public override bool HasFontFamily(string value)
        {
            // FindElement takes the first match, so only the first item's label font is checked.
            var checkboxElemet = CheckBoxList.FindElement(By.CssSelector(checkBoxTextSelector));
            return HasFontFamily(checkboxElemet, value);
        }

        public override void AssertCheckboxListItemLabelStyle(string css, string value, string message)
        {
            var outerSpan = CheckBoxList?.FindElement(By.CssSelector(checkBoxTextSelector));
            AssertCssValue(outerSpan, css, value, message);
        }

        public override void AssertCheckboxListItemStyle(string css, string value, string message)
        {
            IWebElement container = CheckBoxList.FindElement(By.CssSelector(CheckboxListItemSelector));
            AssertCssValue(container, css, value, message);
        }
        
        public SilverSortableCheckBoxList MoveUp(string itemName)
        {
            // When GetArrow yields null, no click happens and the call still returns the list.
            GetArrow(itemName)?.FindElement(By.ClassName("checkboxlistupbutton")).Click();
            return this;
        }

        public SilverSortableCheckBoxList MoveDown(string itemName)
        {
            GetArrow(itemName)?.FindElement(By.ClassName("checkboxlistdownbutton")).Click();
            return this;
        }

        private IWebElement GetArrow(string itemName)
        {
            // An empty or null name returns null without waiting.
            if (string.IsNullOrEmpty(itemName))
                return null;
            IWebElement arrow = null;
            var sortableCheckboxListItemElement = GetItemByName(itemName);
            WebTestsHelper.DoSafeFromStaling(WaitableDriver, () =>
            {
                WaitUntil(() =>
                {
                    // Hovers on each poll, then accepts the arrow block only once it is present,
                    // displayed and not stale; polling lasts up to 15 seconds inside the
                    // stale-safe wrapper.
                    sortableCheckboxListItemElement.FindElementSafe(By.ClassName("SortableCheckBox"))?.Hover();
                    arrow = sortableCheckboxListItemElement.FindElementSafe(By.ClassName("CBL-arrow"));
                    if (arrow != null && arrow.Displayed && !arrow.IsStale())
                        return true;
                    return false;
                }, TimeSpan.FromSeconds(15));
            });
            return arrow;
        }
    }
}
