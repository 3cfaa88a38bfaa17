/*
 * Models a combo-box control for UI tests: its text input, the arrow button that opens the item
 * popup, and the items inside that popup. The input and the arrow are cached and found again when
 * stale. Item actions first open the popup through OpenLayerIfClosed, then find items in the popup
 * layer, which is searched across the whole page rather than inside the control. Most lookups run
 * inside WaitUntil with short limits, so a missing popup or item yields null or false.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using System.Linq;
using DocumentFormat.OpenXml.Wordprocessing;
using System.Collections.Generic;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverCombo : BaseDataControl
    {
        private IWebElement dropdownTextbox;
        private IWebElement arrowButton;

        public SilverCombo(BasePage page, string componentId) : base(page, componentId)
        { }

        private IWebElement DropdownTextbox
        {
            get
            {
                if (dropdownTextbox == null || dropdownTextbox.IsStale())
                {
                    // Both cached elements are found again when null or stale, so the properties
                    // stay usable after the control re-renders.
                    dropdownTextbox = ControlLayoutElement.FindElement(By.CssSelector(".dp-combobox input"));
                }
                return dropdownTextbox;
            }
        }
        private IWebElement ArrowButton
        {
            get
            {
                if (arrowButton == null || arrowButton.IsStale())
                {
                    arrowButton = ControlLayoutElement.FindElement(By.CssSelector(".arrow-down"));
                }
                return arrowButton;
            }
        }

        public string Text
        {
            get { return DropdownTextbox.GetAttribute("value"); }
            set
            {
                // Typing appends to whatever the input already holds, because the setter does not
                // clear it first.
                DropdownTextbox.SendKeys(value);
            }
        }

        public virtual SilverCombo SetFocus()
        {
            DropdownTextbox.Focus();
            return this;
        }
        public void SelectItem(string text)
        {
            OpenLayerIfClosed();
            var listItem = GetListItem(text);
            // The click goes through WebElementHelper with the driver, not through the element's
            // own Click method.
            WebElementHelper.ExecuteClickEvent(listItem, _driver);
        }

        /// <summary>
        /// The typed text also picks the item, by the substring match in GetListItem, and that item
        /// is clicked directly.
        /// </summary>
        public void SearchText(string text)
        {
            DropdownTextbox.SendKeys(text);
            var listItem = GetListItem(text);
            listItem.Click();

        }
        public void Click()
        {
            ArrowButton.Click();
        }

        public void ClearDropDownValue()
        {
            ControlLayoutElement.FindElement(By.ClassName("dp-delete-icon")).Click();
        }

        public override bool IsActive()
        {
            return IsElementActive(DropdownTextbox);
        }
        public bool HasValueWithWait(string expectedValue, TimeSpan? timeout = null)
        {
            var isMatched = false;
            // isMatched keeps the result of the last comparison, so the method returns the state
            // seen at the end of the wait.
            WaitUntil(() => { return isMatched = Text == expectedValue; }, timeout);
            return isMatched;
        }

        #region Assertion Methods and Helpers
        public void AssertContainerStyle(string css, string value, string message)
        {
            IWebElement comboElement = ControlLayoutElement.FindElement(By.ClassName("silver-combo"));
            AssertCssValue(comboElement, css, value, message);
        }

        public void AssertListStyle(string css, string value, string message)
        {
            // The popup is opened if needed, because the list element exists only while it is
            // shown.
            AssertCssValue(OpenLayerIfClosed(), css, value, message);
        }

        public void AssertItemTextStyle(string css, string value, string message)
        {
            IWebElement itemElement = OpenLayerIfClosed()?.FindElementSafe(By.CssSelector("div.dp-combobox-item span"));
            AssertCssValue(itemElement, css, value, message);
        }

        public void AssertTextBoxStyle(string css, string value, string message)
        {
            AssertCssValue(DropdownTextbox, css, value, message);
        }

        public string GetTextInputAttribute(string selector)
        {
            return DropdownTextbox.GetAttribute(selector);
        }

        public void AssertButtonStyle(string css, string value, string message)
        {
            AssertCssValue(ArrowButton, css, value, message);
        }

        public bool HasFontFamily(string value)
        {
            return HasFontFamily(DropdownTextbox, value);
        }

        #endregion

        #region Private Helpers

        /// <summary>
        /// Clicks the arrow only when the popup is not found within IsListOpen's two seconds. It
        /// returns the layer, which can be null if the popup still does not appear.
        /// </summary>
        private IWebElement OpenLayerIfClosed()
        {
            if (IsListOpen() == false) ArrowButton.Click();
            return GetLayer();
        }

        private IWebElement GetLayer()
        {
            IWebElement layer = null;
            WaitUntil(() =>
            {
                // The layer is looked up from the driver, not from ControlLayoutElement, so it is
                // found even when the popup is rendered outside the control.
                layer = _driver.FindElementSafe(By.ClassName("dp-popup-layer__combobox"));
                return layer != null;
            }, TimeSpan.FromSeconds(2));
            return layer;
        }

        public bool IsListOpen(int timeout = 2)
        {
            bool result = false;
            WaitUntil(() =>
            {
                return result = GetLayer() != null;
            }, TimeSpan.FromSeconds(timeout));
            return result;
        }

        public int TotalItemsInList
        {
            // Reading this property opens the popup if it is closed.
            get { return OpenLayerIfClosed().FindElementsSafe(By.ClassName("dp-combobox-item")).ToArray().Count(); }
        }

        public bool TotalItemsInListWithWait(int expecetdItemCount, TimeSpan timeOut)
        {
            WaitUntil(() =>
            {
                return TotalItemsInList == expecetdItemCount;
            }, timeOut);

            // The count is read again after the wait, so a timeout returns false instead of
            // throwing.
            return TotalItemsInList == expecetdItemCount;
        }
        /// <summary>
        /// Every item must be found; an empty argument list returns false.
        /// </summary>
        public bool IsInList(params string[] items)
        {
            OpenLayerIfClosed();
            var result = false;
            // The loop stops at the first item not found; result turns true only after at least
            // one item has been found.
            foreach (var item in items)
            {
                var listElement = GetListItem(item);
                if (listElement == null) return false;
                result = true;
            }
            return result;
        }
        private List<IWebElement> GetMultiSelectItemList()
        {
            List<IWebElement> listItems = null;
            DoSafeFromStaling(() =>
            {
                // A null layer leaves listItems null, and GetListItem treats that as no match.
                listItems = GetLayer()?.FindElementsSafe(By.ClassName("dp-combobox-item")).ToList();
            });
            return listItems;
        }
        private IWebElement GetListItem(string item)
        {
            IWebElement listElement = null;
            DoSafeFromStaling(() =>
            {
                WaitUntil(() =>
                    {
                        var listItems = GetMultiSelectItemList();
                        // Matching uses Contains, so the first item whose text includes the search
                        // wins. For example, "Red" matches "Dark Red" if that item comes first.
                        // The item must also be displayed.
                        listElement = listItems?.FirstOrDefault(s => s.Text.Contains(item));
                        return listElement != null && listElement.Displayed;
                    }
                    , TimeSpan.FromSeconds(5));
            });
            return listElement;
        }

        public override void Tabout()
        {
            DropdownTextbox.SendKeys(Keys.Tab);
        }

        public string SelectedItem()
        {
            // Opens the popup if needed, then reads the text of the element marked
            // "selected-item".
            IWebElement selectedElement = OpenLayerIfClosed()?.FindElementSafe((By.ClassName("selected-item")));
            return selectedElement.Text;
        }

        #endregion
    }
}
