/*
 * Wraps a multi-select dropdown for web tests: a text input and arrow that open a popup of items,
 * plus a container of chosen items, each with a label span and a remove icon. Element references
 * are found on first use and found again when stale. Popup lookups first find the page-wide popup
 * layer, then match items by substring. Selected items are matched by the exact text of their
 * span. Most item helpers expect the popup to be open already; SelectItems opens it itself when an
 * item is not found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;
using NUnit.Framework;
using OpenQA.Selenium.Interactions;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverMultiSelectDropdown : BaseDataControl
    {
        /// <summary>
        /// Cached references, each reloaded by its property below when null or stale.
        /// </summary>
        private IWebElement dropdownTextbox;

        private IWebElement arrowButton;

        private IWebElement selectedItemsContainer;

        /// <summary>
        /// Class of the remove icon inside each selected item, looked up by RemoveIcon and
        /// IsDisabled.
        /// </summary>
        private readonly string CROSS_ICON_CLASS = "dropDownMultiSelectItemCrossIcon";

        /// <summary>
        /// Class of each selected item in the container. IsItemsSelected,
        /// AssertMultiSelectDropdownListItem and ItemsInContainer spell the same class out
        /// literally.
        /// </summary>
        private readonly string SELECTED_ITEM_CLASS = "dropDownMultiSelectItem";

        /// <summary>
        /// Nothing is looked up here; each element is found on first use through its property.
        /// </summary>
        public SilverMultiSelectDropdown(BasePage page, string componentId) : base(page, componentId)
        {

        }

        private IWebElement DropdownTextbox
        {
            get
            {
                if (this.dropdownTextbox == null || this.dropdownTextbox.IsStale())
                {
                    this.dropdownTextbox = ControlLayoutElement.FindElement(By.CssSelector("input[type=text]"));
                }
                return this.dropdownTextbox;
            }
        }
        private IWebElement ArrowButton
        {
            get
            {
                if (this.arrowButton == null || this.arrowButton.IsStale())
                {
                    this.arrowButton = ControlLayoutElement.FindElement(By.CssSelector("span.arrow-down"));
                }
                return this.arrowButton;
            }
        }
        /// <summary>
        /// Unlike the other properties, this reload runs inside DoSafeFromStaling with its own
        /// 10-second WebDriverWait.
        /// </summary>
        private IWebElement SelectedItemsContainer
        {
            get
            {
                if (this.selectedItemsContainer == null || this.selectedItemsContainer.IsStale())
                {
                    WebTestsHelper.DoSafeFromStaling(new WebDriverWait(this._driver, TimeSpan.FromSeconds(10)), () =>
                    {
                        this.selectedItemsContainer = ControlLayoutElement.FindElement(By.ClassName("multiSelectDropDownSelectedListContainer"));
                    });
                }
                return this.selectedItemsContainer;
            }
        }
        public void Click()
        {
            ArrowButton.Click();
        }
        /// <summary>
        /// Reads the input's value attribute. The setter sends keys on top of whatever is already
        /// typed and does not clear first.
        /// </summary>
        public string Text
        {
            get
            {
                return DropdownTextbox.GetAttribute("value");
            }
            set
            {
                DropdownTextbox.SendKeys(value);
            }
        }
        public override bool IsActive()
        {
            return IsElementActiveWithWait(this.DropdownTextbox);
        }
        /// <summary>
        /// Looks for the item in the popup and, only if it is not found, clicks the arrow through
        /// WebElementHelper and looks again. An already-open list is therefore not toggled, but the
        /// first lookup may run through its waits before the arrow is clicked.
        /// </summary>
        private IWebElement SearchItemInList(string item)
        {
            if (GetListItem(item) == null)
                WebElementHelper.ExecuteClickEvent(ArrowButton, _driver);
            return GetListItem(item);
        }

        /// <summary>
        /// Returns the popup's item elements, or null when GetPopuplayer gives null, because the ?.
        /// skips the search.
        /// </summary>
        private List<IWebElement> GetMultiSelectItemList()
        {
            List<IWebElement> listItems = null;
            DoSafeFromStaling(() =>
            {
                listItems = GetPopuplayer()?.FindElementsSafe(By.ClassName("dp-combobox-item")).ToList();
            });
            return listItems;
        }
        /// <summary>
        /// Polls for up to 15 seconds for the first displayed popup item whose text contains item.
        /// Matching is by substring, so "Red" also matches "Dark Red" if that item comes first.
        /// </summary>
        private IWebElement GetListItem(string item)
        {
            IWebElement listElement = null;
            DoSafeFromStaling(() =>
            {
                WaitUntil(() =>
                {
                    var listItems = GetMultiSelectItemList();
                    listElement = listItems?.FirstOrDefault(s => s.Text.Contains(item));
                    return listElement != null && listElement.Displayed;
                }, TimeSpan.FromSeconds(15));
            });
            return listElement;
        }
        /// <summary>
        /// Returns false at the first name not found in the popup, false for no names, and true
        /// only when all names are found.
        /// </summary>
        public bool IsInList(params string[] items)
        {
            var isExistingItem = false;
            foreach (var item in items)
            {
                var itemElement = GetListItem(item);
                isExistingItem = itemElement != null ? true : false;
                if (!isExistingItem)
                {
                    return false;
                }
            }
            return isExistingItem;
        }

        /// <summary>
        /// For each name, waits until SearchItemInList returns a non-stale element and then clicks
        /// it. Items are handled one after another in the given order.
        /// </summary>
        public void SelectItems(params string[] items)
        {
            IWebElement selectedItem = null;
            foreach (var item in items)
            {
                WaitUntil(() =>
                {
                    selectedItem = SearchItemInList(item);
                    return selectedItem != null && !selectedItem.IsStale();
                });
                if (selectedItem != null)
                    selectedItem.Click();
            }
        }

        /// <summary>
        /// Expects the popup to be open already. If the lookup returns null, calling Click on it
        /// throws.
        /// </summary>
        public void SelectItemFromTheOpenList(string item)
        {
            GetListItem(item).Click();
        }

        /// <summary>
        /// Clears the input and types the name to filter the popup. It then asserts the matching
        /// item appears, waits until it is clickable and clicks it. Each step looks the item up
        /// again instead of reusing a reference.
        /// </summary>
        public void SearchText(string itemName)
        {
            DoSafeFromStaling(() =>
            {
                DropdownTextbox.Clear();
                DropdownTextbox.SendKeys(itemName);
                FrameworkUnitTestAssertion.AssertNotNull(GetListItem(itemName),
                   " '" + itemName + "' value does not displayed in popup layer when typing value in dropdown textbox");
                WaitUntil(() =>
                {
                    return GetListItem(itemName).IsClickable();
                });
                GetListItem(itemName).Click();
            });
        }
        /// <summary>
        /// Searches the whole page, not just this control, for the popup layer, waiting up to 15
        /// seconds for it to be displayed.
        /// </summary>
        private IWebElement GetPopuplayer()
        {
            IWebElement popuplayer = null;
            DoSafeFromStaling(() =>
            {
                WaitUntil(() =>
                {
                    popuplayer = _driver.FindElementSafe(By.ClassName("dp-popup-layer"));
                    return popuplayer != null && popuplayer.Displayed;
                }, TimeSpan.FromSeconds(15));
            });
            return popuplayer;
        }
        private IWebElement[] GetAllSelectedItem()
        {
            IWebElement[] allselectedItems = null;
            DoSafeFromStaling(() =>
            {
                allselectedItems = SelectedItemsContainer.FindElementsSafe(By.ClassName(SELECTED_ITEM_CLASS)).ToArray();
            });
            return allselectedItems;
        }

        /// <summary>
        /// Matches by exact text of the label span and returns null when no selected item matches.
        /// Each selected item must contain the span, or FindElement throws.
        /// </summary>
        private IWebElement GetSelectedItem(string selectedItem)
        {
            IWebElement[] selectedItems = GetAllSelectedItem();
            return selectedItems.FirstOrDefault(x => x.FindElement(By.ClassName("dropDownMultiSelectItemSpan")).Text == selectedItem);
        }

        public void HoverOnSelectedItem(string selectedItem)
        {
            GetSelectedItem(selectedItem).Hover();
        }

        private IWebElement RemoveIcon(string selectedItem)
        {
            return GetSelectedItem(selectedItem).FindElementSafe(By.ClassName(CROSS_ICON_CLASS));
        }

        /// <summary>
        /// Finds the container directly, bypassing the cached property, and reads its top scroll
        /// offset through the ScrollPosition extension.
        /// </summary>
        public int GetTopScrollPosition()
        {
            var scrollableDiv = ControlLayoutElement.FindElement(By.ClassName("multiSelectDropDownSelectedListContainer"));
            return scrollableDiv.ScrollPosition(Scrollposition.Top);
        }

        /// <summary>
        /// Hovers over each selected item before clicking its remove icon; IsDisabled likewise
        /// reads that icon's visibility after a hover. Null or empty input does nothing.
        /// </summary>
        public void RemoveItems(params string[] items)
        {
            if (items != null && items.Length != 0)
            {
                foreach (var item in items)
                {
                    HoverOnSelectedItem(item);
                    RemoveIcon(item).Click();
                }
            }

        }
        /// <summary>
        /// Polls for up to 15 seconds until every name has a selected item whose span text matches
        /// exactly. The result is the flag from the last poll, so it is false if any name was
        /// missing then, and false for null or no names.
        /// </summary>
        public bool IsItemsSelected(params string[] items)
        {
            var isItemSelected = false;
            if (items != null && items.Length != 0)
            {
                WaitUntil(() =>
                {
                    foreach (var item in items)
                    {
                        var selectedItem = SelectedItemsContainer.FindElements(By.ClassName("dropDownMultiSelectItem"))
                                        .Where(x => x.FindElement(By.ClassName("dropDownMultiSelectItemSpan")).Text == item)
                                        .FirstOrDefault();
                        isItemSelected = selectedItem != null ? true : false;
                        if (!isItemSelected)
                        {
                            return false;
                        }
                    }
                    return isItemSelected;
                }, TimeSpan.FromSeconds(15));
            }

            return isItemSelected;
        }

        /// <summary>
        /// Waits for the selected count to equal expectedValue, counts again, and throws
        /// FrameworkAssertion showing both numbers when they still differ.
        /// </summary>
        public void AssertSelectedItemCount(int expectedValue, string errorMessage, TimeSpan? wait = null)
        {
            WaitUntil(() => GetAllSelectedItem().Count() == expectedValue, wait);
            var actualItemValue = GetAllSelectedItem().Count();
            if (actualItemValue != expectedValue)
                throw new FrameworkAssertion($"Error: {errorMessage} Expected: {expectedValue} and Actual:{actualItemValue}");
        }
        public void AssertMultiSelectDropdownControlCss(string css, string value, string message)
        {
            var mainControl = ControlLayoutElement.FindElement(By.ClassName("multiSelectDropDown"));
            AssertCssValue(mainControl, css, value, message);
        }
        public void AssertValidationsStyle(string css, string value, string message)
        {
            AssertCssValue(ControlLayoutElement, css, value, message);
        }

        public void AssertMultiSelectDropdownList(string css, string value, string message)
        {
            AssertCssValue(GetPopuplayer(), css, value, message);
        }
        public void AssertMultiSelectDropdownListItem(string css, string value, string message)
        {
            var selectedListItem = SelectedItemsContainer.FindElement(By.ClassName("dropDownMultiSelectItem"));
            AssertCssValue(selectedListItem, css, value, message);
        }
        public void AssertMultiSelectDropdownTextbox(string css, string value, string message)
        {
            AssertCssValue(DropdownTextbox, css, value, message);
        }
        public string GetTextInputAttribute(string selector)
        {
            return this.DropdownTextbox.GetAttribute(selector);
        }
        public void AssertMultiSelectDropdownButton(string css, string value, string message)
        {
            AssertCssValue(ArrowButton, css, value, message);
        }

        public bool HasFontFamily(string value)
        {
            return HasFontFamily(DropdownTextbox, value);
        }

        public void ClearDropDownValue()
        {
            this.ControlLayoutElement.FindElement(By.ClassName("dp-delete-icon"))
                                     .Click();
        }

        /// <summary>
        /// Decides by trying to interact: it clicks the arrow, then focuses the input, then hovers
        /// over the first selected item. It returns false as soon as one works (popup shown, input
        /// active, or remove icon displayed) and true only when none does. The click can leave the
        /// popup open, and the popup check may wait up to 15 seconds.
        /// </summary>
        public override bool IsDisabled()
        {
            ArrowButton.Click();
            var layerIsvIsible = IsLayerVisible();
            if (layerIsvIsible)
            {
                return false;
            }
            DropdownTextbox.Focus();
            var textBoxIsActive = IsElementActive(DropdownTextbox);
            if (textBoxIsActive)
            {
                return false;
            }
            var listitems = SelectedItemsContainer.FindElements(By.ClassName(SELECTED_ITEM_CLASS));
            if (listitems.Count > 0)
            {
                var firstItem = listitems[0];
                firstItem.Hover();
                var removeIcon = firstItem.FindElement(By.ClassName(CROSS_ICON_CLASS));
                if (removeIcon.Displayed)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Polls for an element with the disable class inside the layout for timeout seconds (5 by
        /// default) and returns the last poll's result.
        /// </summary>
        public bool IsDisabledWithWait(int timeout = 5)
        {
            var result = false;
            WaitUntil(() =>
            {
                result = ControlLayoutElement
                        .FindElementSafe(By.ClassName("DisableControl")) != null;
                return result;
            }, TimeSpan.FromSeconds(timeout));

            return result;
        }

        private bool IsLayerVisible()
        {
            IWebElement popupLayer = GetPopuplayer();

            return popupLayer != null && popupLayer.Displayed;
        }

        private List<IWebElement> ItemsInContainer
        {
            get
            {
                return SelectedItemsContainer.FindElements(By.ClassName("dropDownMultiSelectItem")).ToList();
            }
        }

        /// <summary>
        /// Same estimate as in the list control, applied to the selected items. For 4 items 30 px
        /// high (120) in a 100 px container, it returns true only if the container's overflow is
        /// auto. With no selected items, First() throws.
        /// </summary>
        public bool IsVerticalScrollbarDisplayed()
        {
            int heightOfAllitemsInList = ItemsInContainer.Count * (ItemsInContainer.First().Size.Height);
            if (SelectedItemsContainer.Size.Height < heightOfAllitemsInList && SelectedItemsContainer.GetCssValue("overflow") == "auto")
                return true;
            else
                return false;
        }
    }
}
