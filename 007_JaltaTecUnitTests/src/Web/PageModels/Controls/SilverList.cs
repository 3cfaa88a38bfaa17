/*
 * Wraps a list control inside the component's layout element for web tests, covering item lookup,
 * plain, Shift and Control selection, selection checks, style assertions and a scrollbar check.
 * The outer list element and its item container are cached. The two public element properties
 * reload both when the container is null or stale, and a lookup that hits a stale reference
 * reloads them and tries again. Items are matched by the exact visible text of their li elements,
 * while selection is read from elements that carry the selected-item class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverList : BaseDataControl
    {
        /// <summary>
        /// Outer list element. Tabout, IsActive, Text and the scrollbar check use this cached
        /// reference directly, without the stale check the container properties make.
        /// </summary>
        private IWebElement silverList;

        /// <summary>
        /// Item container inside the outer list. Read it through SilverListElement or
        /// SilverListContainer so that it is reloaded when null or stale.
        /// </summary>
        private IWebElement silverListContainer;

        private string pickerListId;
        public SilverList(BasePage page,
            string componentId)
            : base(page, componentId)
        {
            // Both lookups run at construction, so the list must already be rendered when the
            // control object is created.
            this.silverList = this.ControlLayoutElement.FindElement(By.ClassName("SilverLinkList"));
            this.silverListContainer = this.silverList.FindElementSafe(By.ClassName("simple-list-item-container"));
        }
        /// <summary>
        /// Returns the item container, first reloading both cached elements if it is null or stale.
        /// SilverListContainer below behaves the same way.
        /// </summary>
        public IWebElement SilverListElement
        {
            get
            {
                if (this.silverListContainer == null || this.silverListContainer.IsStale())
                {
                    ReIntializeSilverList();
                }
                return this.silverListContainer;
            }
        }
        public IWebElement SilverListContainer
        {
            get
            {
                if (this.silverListContainer == null || silverListContainer.IsStale())
                {
                    ReIntializeSilverList();
                }

                return silverListContainer;
            }
        }
        /// <summary>
        /// Finds the outer list from the layout element first, then the container inside it,
        /// because the container search needs the new outer element.
        /// </summary>
        private void ReIntializeSilverList()
        {
            this.silverList = ControlLayoutElement.FindElement(By.ClassName("SilverLinkList"));
            this.silverListContainer = silverList.FindElementSafe(By.ClassName("simple-list-item-container"));
        }
        public override void Tabout()
        {
            this.silverList.SendKeys(Keys.Tab);
        }
        public override bool IsActive()
        {
            return IsElementActiveWithWait(this.silverList);
        }
        public string Text { set => silverList.SendKeys(value); }
        /// <summary>
        /// Polls the container's li elements for one whose text equals item exactly, so "Apple"
        /// does not match "Apple pie". A stale exception during the scan reloads the cached
        /// elements and counts as a failed poll, so the wait keeps trying.
        /// </summary>
        private IWebElement GetSelectedItemInList(string item)
        {
            IWebElement itemElement = null;
            WaitUntil(() =>
            {
                try
                {
                    var listElemnts = SilverListElement.FindElements(By.TagName("li"));
                    itemElement = listElemnts.FirstOrDefault(x => x.Text == item);
                    return itemElement != null && !itemElement.IsStale();
                }
                catch (StaleElementReferenceException)
                {
                    ReIntializeSilverList();

                    return false;
                }
            });
            return itemElement;
        }
        /// <summary>
        /// Looks the item up and clicks it, with both steps wrapped in DoSafeFromStaling using the
        /// driver wait.
        /// </summary>
        public void SelectItem(string item)
        {
            WebTestsHelper.DoSafeFromStaling(WaitableDriver, () =>
            {
                IWebElement selectedItem = GetSelectedItemInList(item);
                selectedItem.Click();
            });
        }

        /// <summary>
        /// Clicks firstItem normally, then clicks lastItem while Left Shift is held down, so the
        /// second click is made as a Shift-click.
        /// </summary>
        public void MultiSelectItemUsingShiftKey(string firstItem, string lastItem)
        {
            WebTestsHelper.DoSafeFromStaling(WaitableDriver, () =>
            {
                Actions actions = new Actions(this._driver);
                SelectItem(firstItem);
                IWebElement selectedItem = GetSelectedItemInList(lastItem);
                actions.KeyDown(Keys.LeftShift).Click(selectedItem).KeyUp(Keys.LeftShift).Build().Perform();
            });
        }

        /// <summary>
        /// The first item is clicked before Control is pressed. Control is pressed after each click
        /// and released once after the loop, so every later click happens while it is down. For A,
        /// B, C the order is: click A, press, click B, press, click C, press, release.
        /// </summary>
        public void MultiSelectItemUsingControlKey(params string[] itemToSelect)
        {
            WebTestsHelper.DoSafeFromStaling(WaitableDriver, () =>
            {
                Actions actions = new Actions(this._driver); ;
                for (var itemCount = 0; itemCount < itemToSelect.Length; itemCount++)
                {
                    SelectItem(itemToSelect[itemCount]);
                    actions.KeyDown(Keys.Control).Build().Perform();
                }
                actions.KeyUp(Keys.Control).Build().Perform();
            });
        }

        /// <summary>
        /// Returns false at the first name that cannot be found and true only when every name is
        /// found. It also returns false for an empty argument list, because the flag starts false.
        /// </summary>
        public bool IsInList(params string[] items)
        {
            var isExistingItem = false;
            foreach (var item in items)
            {
                var itemElement = GetSelectedItemInList(item);
                isExistingItem = itemElement != null ? true : false;
                if (!isExistingItem)
                    return false;
            }

            return isExistingItem;
        }
        /// <summary>
        /// Matches each name by exact text against elements with the selected class in the
        /// container. As in IsInList, no names gives false. Unlike IsInList, it does not poll for
        /// items to appear.
        /// </summary>
        public bool IsItemSelected(params string[] items)
        {
            var IsSelected = false;
            foreach (var item in items)
            {
                var selectedItems = SilverListElement.FindElements(By.ClassName("SilverLinkListSelected"));
                var selectedItem = selectedItems.FirstOrDefault(x => x.Text == item);
                IsSelected = selectedItem != null ? true : false;
                if (!IsSelected)
                    return IsSelected;
            }
            return IsSelected;
        }

        /// <summary>
        /// Collects every selected element in the container, running the query inside
        /// DoSafeFromStaling.
        /// </summary>
        private IWebElement[] GetAllSelectedItem()
        {
            IWebElement[] selectedItems = null;
            DoSafeFromStaling(() =>
            {
                selectedItems = SilverListContainer.FindElementsSafe(By.ClassName("SilverLinkListSelected")).ToArray();
            });
            return selectedItems;
        }

        /// <summary>
        /// Returns the visible texts of the selected elements, in the order FindElements gives
        /// them.
        /// </summary>
        public string[] GetSelectedItem()
        {
            IWebElement[] selectedItems = GetAllSelectedItem();
            List<string> arrayList = new List<string>();
            foreach (IWebElement element in selectedItems)
            {
                arrayList.Add(element.Text);
            }
            return arrayList.ToArray();
        }

        /// <summary>
        /// Waits for the selected count to reach expectedValue, then counts again and throws
        /// FrameworkAssertion with both numbers if they differ. The wait value is passed through to
        /// WaitUntil.
        /// </summary>
        public void AssertSelectedItemCount(int expectedValue, string errorMessage, TimeSpan? wait = null)
        {
            WaitUntil(() => GetAllSelectedItem().Count() == expectedValue, wait);
            var actualItemValue = GetAllSelectedItem().Count();
            if (actualItemValue != expectedValue)
                throw new FrameworkAssertion($"Error: {errorMessage} Expected: {expectedValue} and Actual:{actualItemValue}");
        }
        /// <summary>
        /// Checks the CSS property only on the first li element in the container.
        /// </summary>
        public void AssertCssSilverListItem(string css, string value, string message)
        {
            var silverListItem = SilverListElement.FindElement(By.TagName("li"));
            AssertCssValue(silverListItem, css, value, message);
        }

        public bool AssertListItemHasFontFamily(string value)
        {
            var silverListItem = SilverListElement.FindElement(By.TagName("li"));
            return HasFontFamily(silverListItem, value);
        }

        public void CloseValidationToolTip()
        {
            WaitUntil(() =>
            {
                Actions actions = new Actions(this._driver);
                actions.MoveToElement(this._driver.FindElement(By.TagName("body"))).Build().Perform();
                return this._driver.FindElementSafe(By.ClassName("ui-tooltip")) == null;
            }, TimeSpan.FromSeconds(5));
        }

        private List<IWebElement> ItemsInList
        {
            get
            {
                return this.SilverListElement.FindElements(By.TagName("li")).ToList();
            }
        }

        /// <summary>
        /// Estimates total height as item count times the first item's height and compares it with
        /// the layout element's height. For 6 items of 25 px (150) in a 120 px layout, it returns
        /// true only if the sub-list element's overflow is auto. With no items, First() throws.
        /// </summary>
        public bool IsVerticalScrollbarDisplayed()
        {
            int heightOfAllitemsInList = ItemsInList.Count * (ItemsInList.First().Size.Height);
            if (ControlLayoutElement.Size.Height < heightOfAllitemsInList && silverList.FindElementSafe(By.ClassName("SilverLinkList-bsub")).GetCssValue("overflow") == "auto")
                return true;
            else
                return false;
        }

        public int GetListItemCount()
        {
            return ItemsInList.Count;
        }

        /// <summary>
        /// Returns the texts of all li elements in the container, one entry per item, in order.
        /// </summary>
        public string[] GetListItems()
        {
            List<string> arrayList = new List<string>();
            foreach (IWebElement element in ItemsInList)
            { arrayList.Add(element?.Text); }
            return arrayList.ToArray();
        }
    }
}
