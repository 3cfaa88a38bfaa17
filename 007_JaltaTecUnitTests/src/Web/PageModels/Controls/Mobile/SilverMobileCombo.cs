/*
 * Page-object helpers for a mobile combo box backed by a native select element. The constructor
 * finds the ".silver-combo-mobile" wrapper, then its select, and wraps that select in Selenium's
 * SelectElement; all later reads and writes go through these three references. The item assertions
 * work on the options that are both enabled and displayed, and they poll with WaitUntil before
 * throwing FrameworkAssertion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;


namespace JaltaTec.UnitTests.Web.PageModels.Controls.Mobile
{
    public class SilverMobileCombo : BaseDataControl
    {
        /// <summary>
        /// Selenium's SelectElement wrapper around selectElement. The field's name is the same as
        /// its type's name.
        /// </summary>
        SelectElement SelectElement = null;
        IWebElement silverCombo = null;
        IWebElement selectElement;

        public SilverMobileCombo(BasePage page, string componentId) : base(page, componentId)
        {
            silverCombo = FindElementByCss(ControlLayoutElement, ".silver-combo-mobile", true);
            selectElement = silverCombo.FindElementSafe(By.TagName("select"));
            SelectElement = new SelectElement(selectElement);
        }

        public string SelectedItem
        {
            get
            {
                // Selenium's SelectedOption throws NoSuchElementException when no option is
                // selected.
                return SelectElement.SelectedOption.Text;
            }
            set
            {
                // Selects by exact visible text. Selenium throws NoSuchElementException when no
                // option has that text.
                SelectElement.SelectByText(value);
            }
        }

        public void AssertSelectedItem(string selectedItem, string failMessage, int timeout = 5)
        {
            bool result = false;
            WaitUntil(() => result = SelectedItem.Equals(selectedItem), TimeSpan.FromSeconds(timeout));
            if (!result)
                throw new FrameworkAssertion($"{failMessage}, Expected : {selectedItem}, Actual : {SelectedItem}");
        }

        /// <summary>
        /// Keeps options in DOM order and skips disabled and hidden options, so the count and list
        /// checks ignore them as well.
        /// </summary>
        public List<string> GetAllItems()
        {
            List<string> items = new List<string>();

            IEnumerable<IWebElement> ListItems = SelectElement.Options;

            foreach (IWebElement item in ListItems)
            {
                if (item.Enabled && item.Displayed)
                    items.Add(item.Text);
            }

            return items;
        }

        public void AssertListItems(string[] items, string failMessage, int timeout = 10)
        {
            bool result = false;

            // Compares the expected items with the filtered options in order. The default timeout
            // of 10 seconds is longer than the other waits here.
            WaitUntil(() => result = items.SequenceEqual(GetAllItems().ToArray()), TimeSpan.FromSeconds(timeout));
            if (!result)
                throw new FrameworkAssertion($"{failMessage}, Expected : {string.Join(", ", items)}, Actual : {string.Join(", ", GetAllItems())}");
        }

        public void AssertTotalItemsCount(int expectedCount, string failMessage, int timeout = 5)
        {
            bool result = false;
            int totalItems = 0;
            // totalItems keeps the count from the last poll, so the failure message reports that
            // count rather than reading the options again.
            WaitUntil(() => result = (totalItems = GetAllItems().Count()).Equals(expectedCount), TimeSpan.FromSeconds(timeout));
            if (!result)
                throw new FrameworkAssertion($"{failMessage}, Expected : {expectedCount}, Actual : {totalItems}");
        }

        public void AssertItemTextStyle(string css, string value, string message)
        {
            // Style checks on the select element itself, where the item text is drawn.
            AssertCssValue(selectElement, css, value, message);
        }

        public void AssertContainerStyle(string css, string value, string message)
        {
            // Style checks on the outer wrapper rather than the select.
            AssertCssValue(silverCombo, css, value, message);
        }

        public bool HasFontFamily(string value)
        {
            return HasFontFamily(selectElement, value);
        }
    }
}
