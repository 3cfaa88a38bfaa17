using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    /// <summary>
    /// Page object for a dropdown with a typed input, a clear icon and an arrow, scoped to the
    /// first ".common-dropdown-main" under the given parent element.
    /// </summary>
    public class CommonComboBox : BasePage
    {
        private IWebElement mainCombo;

        public CommonComboBox(BasePage page, IWebElement parentElement) : base(page)
        {
            // Looked up once at construction, so a re-render that replaces the dropdown leaves
            // this reference stale.
            mainCombo = FindElementByCss(parentElement, ".common-dropdown-main");
        }

        #region Input
        /// <summary>
        /// Get input element.
        /// </summary>
        private IWebElement Input => mainCombo.FindElementSafe(By.CssSelector(".commondropdowninput input"));

        /// <summary>
        /// Get or set value. Will return input attribute "value". Set will send keys to input element.
        /// </summary>
        public string Value
        {
            get => Input.GetAttribute("value");
            // SendKeys appends to whatever the input already holds; call Clear first to replace
            // the value.
            set => Input.SendKeys(value);
        }

        /// <summary>
        /// Clear input value.
        /// </summary>
        public void Clear()
        {
            Input.Clear();
        }
        #endregion

        #region Cross icon
        /// <summary>
        /// Get cross icon element.
        /// </summary>
        private IWebElement CrossIcon => mainCombo.FindElementSafe(By.ClassName("dp-delete-icon"));

        /// <summary>
        /// Click on cross icon element.
        /// </summary>
        public void ClickOnCrossIcon()
        {
            // Focus comes before the click, so the delete icon is reached only after the input has
            // focus.
            Input.Focus();
            CrossIcon.Click();
        }
        #endregion

        #region Arrow icon
        /// <summary>
        /// Get arrow icon element.
        /// </summary>
        private IWebElement ArrowIcon => mainCombo.FindElementSafe(By.ClassName("common-dropdown-Arrow"));

        /// <summary>
        /// Click on arrow icon element.
        /// </summary>
        public void ClickOnArrowIcon()
        {
            // Hover comes before the click, so the pointer rests on the arrow when it is clicked.
            ArrowIcon.Hover().Click();
        }
        #endregion

        #region List
        /// <summary>
        /// Get combobox list element.
        /// </summary>
        private IWebElement List => _driver.FindElements(By.ClassName("viewPicker-list"))?.FirstOrDefault(s => s.Displayed);

        /// <summary>
        /// Check whether the combo list is opened or not.
        /// </summary>
        /// <param name="timeout">Maximum wait time until list is visible. Default value 5 seconds.</param>
        /// <returns>true if the list is visible; otherwise false.</returns>
        public bool IsListDisplayed(int timeout = 5)
        {
            bool result = false;
            WaitUntil(() =>
            {
                // Each property read runs a fresh page lookup, so List is fetched twice per poll;
                // the last polled result is returned even when the wait times out.
                return result = List != null && List.Displayed;
            }, TimeSpan.FromSeconds(timeout));
            return result;
        }

        /// <summary>
        /// Get list of items within the combobox list.
        /// </summary>
        private IWebElement[] GetAllListItems => List.FindElementsSafe(By.TagName("li")).ToArray();

        /// <summary>
        /// Get combo items count.
        /// </summary>
        public int ItemCount => GetAllListItems.Count();

        /// <summary>
        /// Get list of items with text within the combobox list.
        /// </summary>
        /// <returns>array of items.</returns>
        public string[] GetListItemsText()
        {
            return GetAllListItems.Select(i => i.Text).ToArray();
        }

        /// <summary>
        /// Get the list item.
        /// </summary>
        /// <param name="item">item text.</param>
        /// <returns>List item element.</returns>
        private IWebElement GetItem(string item)
        {
            // Matches the exact visible text; returns null when nothing matches, and with
            // duplicates the first one wins.
            return GetAllListItems.FirstOrDefault(i => i.Text == item);
        }

        /// <summary>
        /// Checks whether the list has item.
        /// </summary>
        /// <param name="item">Item to find within combolist.</param>
        /// <param name="timeout">Timeout to wait for item to display.</param>
        /// <returns>true if item found; otherwise false.</returns>
        public bool HasItem(string item, int timeout = 10)
        {
            bool result = false;
            WaitUntil(() =>
            {
                return result = GetItem(item) != null && GetItem(item).Displayed;
            }, TimeSpan.FromSeconds(timeout));
            return result;
        }

        /// <summary>
        /// Select from the dropdown the item passed as an argument.
        /// </summary>
        /// <param name="item">item to be selected.</param>
        public void SelectItem(string item)
        {
            // Throws when no item has that text; check HasItem first if the list may still be
            // loading.
            GetItem(item).Click();
        }

        /// <summary>
        /// Checks whether Selected Item is active or not.
        /// </summary>
        /// <param name="item">Selected item.</param>
        /// <param name="timeout">Timeout to wait for active item to display.</param>
        /// <returns>true if active item found; otherwise false.</returns>
        public bool MatchSelectedItem(string item, int timeout = 5)
        {
            bool result = false;
            WaitUntil(() =>
            {
                // GetItem can return null here, so a missing item makes each poll throw instead of
                // returning false.
                return result = GetItem(item).HasClass("active");
            }, TimeSpan.FromSeconds(timeout));
            return result;
        }
        #endregion
    }
}
