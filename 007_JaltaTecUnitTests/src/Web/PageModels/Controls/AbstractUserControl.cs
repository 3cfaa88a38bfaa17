/*
 * Page-object base for controls made of repeated rows, where each row is an element inside the
 * control layout carrying the class named by ItemHolderClass. Every row lookup goes through
 * GetAllItems, which queries the page again on each call, so counts and indexes reflect the
 * current page. GetComponentByID turns a per-row original component id into the element's real id
 * and then uses the base id lookup.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.PageObjects;
using By = OpenQA.Selenium.By;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
     public abstract class AbstractUserControl : BaseDataControl
    {
        public abstract string ItemHolderClass { get; }

        public AbstractUserControl(BasePage page) : base(page)
        {
        }

        public AbstractUserControl(BasePage page, string componentId) : base(page, componentId)
        {

        }

        public IWebElement[] GetAllItems()
        {
            return ControlLayoutElement.FindElements(By.ClassName(ItemHolderClass)).ToArray();
        }

        /// <summary>
        /// Looks for the element whose originalcomponentid attribute equals the given id within one
        /// row only, then resolves its real id attribute through the base lookup.
        /// </summary>
        public T GetComponentByID<T>(string originalComponentId, int rowIndex) where T : BaseControl
        {
            var allComponents = GetAllItems();
            // Rows are counted from zero: with three rows, indexes 0 to 2 go on and index 3
            // throws.
            if (rowIndex >= allComponents.Count())
                throw new Exception($"No Item present at index {rowIndex}");

            var itemContainer = allComponents[rowIndex];
            var o = itemContainer.FindElement(By.CssSelector("[originalcomponentid='" + originalComponentId + "']"));
            var id = o.GetAttribute("id");
            return base.GetComponentByID<T>(id);
        }

        public bool GetAllItemsWithWait(int expecetdRowCount, TimeSpan timeOut)
        {
            WaitUntil(() => GetAllItems().Count() == expecetdRowCount, timeOut);
            // The count is read once more after the wait, and this second reading is what the
            // caller gets.
            return GetAllItems().Count() == expecetdRowCount;
        }

        /// <summary>
        /// Returns true/false if the row is selected in user control.
        /// </summary>
        public bool IsRowSelected(string expectedColorForSelectedRow)
        {
            var isRowSelected = false;
            WaitUntil(() =>
            {
                // Matches any div, inside an element whose class contains ItemHolderClass, whose
                // inline style contains the given colour text, for example "background-color:
                // red".
                isRowSelected = ControlLayoutElement.FindElement(By.XPath(".//*[contains(@class,'" + ItemHolderClass + "')]//div[contains(@style,'background-color: " + expectedColorForSelectedRow + "')]")) != null;
                return isRowSelected;

            }, TimeSpan.FromSeconds(5));

            return isRowSelected;
        }

        public int GetUserControlItemsCount()
        {
            return GetAllItems().Count();
        }
    }
}
