/*
 * Drives a combo box found inside a given holder element: text is typed into its input, and items
 * are then looked up and clicked in the drop-down layer that the page shows for it. Every inner
 * element is found again from the holder on each access rather than stored, so a re-rendered
 * control is still reached. Selection goes through the Text setter first and then waits for a
 * matching item. The checks poll either the input's value attribute or the pop-up layer.
 */
using System;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class ComboBoxPageElement : BasePage
    {
        /// <summary>
        /// Every item selector starts with this prefix, so items are only searched inside the combo
        /// box pop-up layer.
        /// </summary>
        private const string SELECTOR_DROP_DOWN_MENU = ".dp-popup-layer__combobox:visible";
        private readonly IWebElement holder;
        private IWebElement ComboBox => holder.FindElement(By.ClassName("dp-combobox"));
        public IWebElement TextBox => ComboBox.FindElement(By.CssSelector("input"));
        /// <summary>
        /// Yields null instead of throwing when the combo box has no arrow-down element.
        /// </summary>
        private IWebElement ArrowButton
        {
            get
            {
                try
                {
                    return ComboBox.FindElement(By.ClassName("arrow-down"));
                }
                catch (NoSuchElementException)
                {
                    return null;
                }
            }
        }

        public ComboBoxPageElement(BasePage page, IWebElement holder) : base(page)
        {
            this.holder = holder;
        }

        public void ClickOnArrowButton()
        {
            ArrowButton.Click();
        }

        public string Text
        {
            // Reads the value attribute because an input's typed content lives there. The setter
            // clears first because SendKeys appends, so without the clear the new text would be
            // added after the old.
            get => TextBox.GetAttribute("value");
            set
            {
                TextBox.Clear();
                TextBox.SendKeys(value);
            }
        }

        public void AssertSelectedItem(string itemName)
        {
            bool isItemSelected = false;
            // Polls for up to ten seconds, retrying when elements go stale. The last comparison is
            // kept in the flag so its result survives the wait.
            DoSafeFromStaling(() =>
            {
                WaitUntil(
                    () =>
                    {
                        // object.Equals does not fail when the value attribute is null. For two
                        // strings the comparison is ordinal and case-sensitive.
                        isItemSelected = object.Equals(Text, itemName);
                        return isItemSelected;
                    }, TimeSpan.FromSeconds(10));  
            });
            
            if (!isItemSelected)
                FrameworkUnitTestAssertion.AssertAlways($"Item with name: {itemName} is not selected in combobox");
        }

        /// <summary>
        /// Selects item that matches the text;
        /// Keeps looking for the desired item until the data is loaded => Time out was removed
        /// </summary>
        /// <param name="text"></param>
        public void SelectItem(string text)
        {
            // The text is typed before the item is searched, so the search runs against whatever
            // the list shows for that input.
            Text = text;
            var item = WaitableDriver.UntilWithoutTimeout(webDriver => WaitableDriver.GetElementByCssSelector(GetDefaultSelectorForItem(text), false));
            item.Click();
        }

        /// <summary>
        /// Selects item that matches the passed CSS selector
        /// Keeps looking for the desired item until the data is loaded => Time out was removed
        /// </summary>
        /// <param name="itemCssSelector"></param>
        public void SelectItem(string itemCssSelector, string text)
        {
            Text = text;
            var item = WaitableDriver.UntilWithoutTimeout(webDriver => WaitableDriver.GetElementByCssSelector(GetSelectorForItem(itemCssSelector), false));
            item.Click();
        }

        /// <summary>
        /// Looks the item up with a single GetElementByCssSelector call, not wrapped in
        /// UntilWithoutTimeout as SelectItem does.
        /// </summary>
        private IWebElement GetItem(string text)
        {
            return WaitableDriver.GetElementByCssSelector(GetDefaultSelectorForItem(text), false);
        }

        /// <summary>
        /// Check if the list has the given item
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public bool HasItem(string text)
        {
            try
            {
                // Both a null result and a NoSuchElementException count as the item being absent.
                return GetItem(text) != null;
            }
            catch (NoSuchElementException)
            {
                return false;
            }
        }

        /// <summary>
        /// Types no text first, so the list must already be open and showing the item.
        /// </summary>
        public void SelectItemFromOpenedList(string text)
        {
            GetItem(text).Click();
        }

        public bool InputHasFocus() => IsElementActive(TextBox);

        /// <summary>
        /// Returns opened list. Returns null is list is not opened.
        /// </summary>
        /// <returns></returns>
        private IWebElement Getlist()
        {
            return WaitableDriver.GetElementByCssSelector(SELECTOR_DROP_DOWN_MENU, false);
        }
        
        public void ClickOnCrossIcon()
        {
            ComboBox.FindElement(By.ClassName("dp-delete-icon")).Click();
        }

        public bool IsListOpen()
        {
            return Getlist() != null;
        }

        public int TotalItemsInList()
        {
            // Counts the elements with the dp-combobox-item class inside the open layer.
            return Getlist().FindElementsSafe(By.ClassName("dp-combobox-item")).ToArray().Count();
        }

        private string GetSelectorForItem(string itemCssSelector)
        {
            // Scopes a caller-supplied selector to the pop-up layer with a descendant combinator.
            return $"{SELECTOR_DROP_DOWN_MENU} {itemCssSelector}";
        }

        private string GetDefaultSelectorForItem(string itemText)
        {
            // The text goes into :contains() unquoted, so it matches items whose text includes it,
            // not only exact matches. For example, "Red" gives ".dp-popup-layer__combobox:visible
            // .dp-combobox-item:contains(Red)".
            return $"{SELECTOR_DROP_DOWN_MENU} .dp-combobox-item:contains({itemText})";
        }
    }
}
