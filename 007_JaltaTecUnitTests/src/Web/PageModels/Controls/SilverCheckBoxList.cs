/*
 * Models a checkbox-list control on a web page for UI tests, so tests can read, select, clear,
 * search and style-check its items through the browser driver. Almost every member starts from the
 * cached CheckBoxList element, which is found again whenever it has gone stale. Item elements come
 * from AllCheckBoxesElements, and each item's name is read from its "Mheight" child, so names from
 * HasCheckBoxes, Selected and GetAllVisibleCheckBoxes all use that text. Selecting and clearing
 * both go through ToggleSelection, which checks the current selection before it clicks an item.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using DocumentFormat.OpenXml.Wordprocessing;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Web;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverCheckBoxList : BaseDataControl
    {
        /// <summary>
        /// Cached list element; it is reached only through CheckBoxList, which replaces it when it
        /// is null or stale.
        /// </summary>
        private IWebElement checkBoxList;

        public SilverCheckBoxList(BasePage page) : base(page) { }
        public SilverCheckBoxList(BasePage page, string componentId) : base(page, componentId) { }

        public IWebElement CheckBoxList
        {
            get
            {
                // The lookup is scoped to ControlLayoutElement, so only this control's list is
                // matched, not another list with the same class elsewhere on the page.
                if (checkBoxList == null || checkBoxList.IsStale())
                    checkBoxList = ControlLayoutElement.FindElementSafe(By.CssSelector(CheckboxListSelector));
                return checkBoxList;
            }
        }
        public override void Tabout()
        {
            CheckBoxList?.FindElement(By.CssSelector(CheckboxListSelector + " div")).SendKeys(Keys.Tab);
        }
        public override bool IsActive()
        {
            return IsElementActive(CheckBoxList?.FindElement(By.CssSelector(CheckboxListSelector + " div")));
        }
        /// <summary>
        /// The wait result is ignored and IsActive is checked again, so the caller gets the real
        /// state even when the wait times out.
        /// </summary>
        public override bool IsActiveWithWait(TimeSpan? timeout = null)
        {
            WaitUntil(() => IsActive(), timeout);
            return IsActive();
        }

        /// <summary>
        /// Assigning names to Selected clicks each named item to select it; it does not clear items
        /// that are left out of the array.
        /// </summary>
        public string[] Selected { get { return GetSelectedCheckBoxesName(); } set { ToggleSelection(value, true); } }
        /// <summary>
        /// Subclasses override these selectors to target other markup; the assertion helpers below
        /// that use literal class names are not affected by such an override.
        /// </summary>
        protected virtual string CheckboxListSelector { get { return ".silver-checkBoxList"; } }
        protected virtual string CheckboxListItemSelector { get { return ".SilverCheckBoxListMain"; } }
        /// <summary>
        /// Because ToggleSelection throws on an item that is already checked, SelectAll throws if
        /// any item is checked beforehand.
        /// </summary>
        public void SelectAll() { ToggleSelection(AllCheckBoxesName, true); }
        public void Uncheck(params string[] checkBoxesName) { ToggleSelection(checkBoxesName, false); }
        public string[] AllCheckBoxes { get { return AllCheckBoxesName; } }
        public string[] GetAllVisibleCheckBoxes()
        {
            var allcheckboxs = AllCheckBoxesElements;
            var visibleCheckboxes = new List<IWebElement>();
            if (allcheckboxs.Count > 0)
            {
                foreach (var asd in allcheckboxs)
                {
                    // Only items the browser reports as displayed are kept, for example the items
                    // still shown after Search has filtered the list.
                    if (asd.Displayed)
                    {
                        visibleCheckboxes.Add(asd);
                    }
                }
            }

            return GetCheckBoxesName(visibleCheckboxes.ToArray());
        }
        public void Search(string searchText)
        {
            // The box is cleared (which itself sends Enter) before typing, so the new text
            // replaces the old filter instead of being added to it.
            ClearSearchBox();
            var searchBox = GetSearchBox();
            searchBox.SendKeys(searchText);
            searchBox.SendKeys(Keys.Enter);
        }
        public void ClearSearchBox()
        {
            var searchBox = GetSearchBox();
            searchBox.Clear();
            searchBox.SendKeys(Keys.Enter);
        }
        /// <summary>
        /// True only when the list holds exactly these names, in any order. For example, asking for
        /// A and B against items A, B and C gives 2 ≠ 3, so the result is false.
        /// </summary>
        public bool HasCheckBoxes(params string[] checkBoxesName)
        {
            bool result = false;
            var allCheckboxes = new List<string>();
            WaitUntil(() =>
            {
                allCheckboxes.Clear();
                allCheckboxes.AddRange(AllCheckBoxesName);
                // result keeps the value of the last check run inside the wait, so the method
                // returns that last outcome and does not depend on what WaitUntil returns.
                result = checkBoxesName.Length == allCheckboxes.ToArray().Length && checkBoxesName.All(allCheckboxes.Contains);
                return result;
            }, TimeSpan.FromSeconds(15));

            return result;
        }
        public bool HasSelectedCheckBoxes(params string[] checkBoxesName)
        {
            var result = false;
            var AllSelectedCbs = GetSelectedCheckBoxesName();
            WaitUntil(() => { return result = checkBoxesName.Length == AllSelectedCbs.Length && checkBoxesName.All(AllSelectedCbs.Contains); }, TimeSpan.FromSeconds(10));
            return result;
        }

        /// <summary>
        /// The list counts as ready once its first item is present, not stale, and holds an
        /// "Mheight" label. A stale reference during the check counts as not ready. The method
        /// returns this so calls can be chained.
        /// </summary>
        public SilverCheckBoxList WaitForCheckBoxes()
        {
            WaitUntil(() =>
            {
                try
                {
                    var checkBoxList = CheckBoxList;
                    var checkBoxListItem = checkBoxList?.FindElementSafe(By.CssSelector(CheckboxListItemSelector));
                    return checkBoxListItem != null 
                        && checkBoxListItem.IsStale() == false 
                        && checkBoxListItem.FindElementSafe(By.ClassName("Mheight")) != null;
                }
                catch (StaleElementReferenceException ex)
                {
                    return false;
                }
            }, TimeSpan.FromSeconds(30));
            return this;
        }
        public void WaitForValidation()
        {
            WaitUntil(() =>
            {
                // Waits up to 15 seconds for at least one issue to appear; nothing is returned, so
                // callers must check the issues themselves.
                return GetAllIssues().Length >= 1;
            }, TimeSpan.FromSeconds(15));
        }

        public bool IsHorizontal()
        {
            var result = WaitableDriver.UntilWithoutTimeout((WaitableDriver) =>
            {
                var script = WaitableDriver as IJavaScriptExecutor;
                // The script passes when every ".checkbox" element has the same top offset as the
                // first one, meaning all items sit on one row. A driver that cannot run scripts
                // gives false.
                return script != null ? (bool)script.ExecuteScript($"return Enumerable.from($(arguments[0]).find('.checkbox')).all(function(elem){{return $(elem).offset().top==$(arguments[0]).find('.checkbox:first').offset().top}})", ControlLayoutElement) : false;
            });
            return result;
        }
        #region Private Methods
        private string[] GetSelectedCheckBoxesName()
        {
            List<string> items = new List<string>();
            // Items marked with the "active" class are the selected ones; each one's name comes
            // from GetCheckBoxName.
            var allSelectedCheckboxs = CheckBoxList?.FindElements(By.ClassName("active"));
            if (allSelectedCheckboxs.Count > 0)
            {
                foreach (var checkbox in allSelectedCheckboxs)
                {
                    items.Add(GetCheckBoxName(checkbox));
                }
            }
            return items.ToArray();
        }

        private void ToggleSelection(string[] checkBoxsName, bool select = true)
        {
            // An empty name array does nothing, so no lookup or wait takes place.
            if (checkBoxsName.Length == 0) return;

            var allCheckBoxs = AllCheckBoxesElements;
            // The current selection is read once, before any clicks, and each name is checked
            // against this snapshot.
            var SelectedCheckBoxs = Selected;

            if (allCheckBoxs.Count > 0)
            {
                foreach (var name in checkBoxsName)
                {
                    // Names are matched by exact equality with the whole item's Text. A name that
                    // matches no item is skipped without an error.
                    var checkBox = allCheckBoxs.FirstOrDefault(x => x.Text.Equals(name));
                    if (checkBox != null)
                    {
                        if (select)
                        {
                            // Selecting an item that is already checked, or clearing one that is
                            // already unchecked, throws instead of clicking, because one click
                            // would flip the item the wrong way.
                            if (SelectedCheckBoxs.Contains(name)) throw new Exception($"Item:'{name}' is already selected");
                        }
                        else
                        {
                            if (!SelectedCheckBoxs.Contains(name)) throw new Exception($"Item:'{name}' is already not selected");
                        }


                        // Clicking the inner span is what toggles the item.
                        checkBox.FindElement(By.TagName("span")).Click();
                    }
                }
            }
        }

        private string[] AllCheckBoxesName => GetCheckBoxesName(AllCheckBoxesElements.ToArray());

        private string[] GetCheckBoxesName(IWebElement[] checkBoxs)
        {
            List<string> items = new List<string>();
            if (checkBoxs.Length != 0)
                foreach (var checkbox in checkBoxs)
                {
                    items.Add(GetCheckBoxName(checkbox));
                }

            return items.ToArray();
        }

        private string GetCheckBoxName(IWebElement checkBox)
        {
            return checkBox.FindElement(By.ClassName("Mheight")).Text;
        }

        private ReadOnlyCollection<IWebElement> AllCheckBoxesElements
        {
            get
            {
                ReadOnlyCollection<IWebElement> checkboxElement = null;
                WaitUntil(() =>
                {
                    checkboxElement = CheckBoxList.FindElements(By.ClassName("checkbox"));
                    // An empty result ends the wait at once. A non-empty one waits until its first
                    // element is no longer stale.
                    if (checkboxElement != null && checkboxElement.Count > 0)
                    {
                        return checkboxElement[0] != null && checkboxElement[0].IsStale() == false;
                    }
                    else
                        return true;
                }, TimeSpan.FromSeconds(30));
                // If no lookup ever assigned a collection, an empty one is returned, so callers
                // can test Count without a null check.
                return checkboxElement ?? new ReadOnlyCollection<IWebElement>(new List<IWebElement>());
            }
        }
        private IWebElement GetSearchBox()
        {
            return ControlLayoutElement.FindElement(By.ClassName("checkListBoxSearchBox")).FindElement(By.TagName("input"));
        }
        #endregion

        #region Assertion Methods and Helpers
        public virtual void AssertCheckboxListStyle(string css, string value, string message)
        {
            IWebElement checkboxListElement = ControlLayoutElement.FindElement(By.CssSelector(CheckboxListSelector));
            AssertCssValue(checkboxListElement, css, value, message);
        }

        public virtual void AssertCheckboxListItemStyle(string css, string value, string message)
        {
            // Uses the fixed class "SilverCheckBoxListMain" and not CheckboxListItemSelector.
            IWebElement checkboxListItemMainElement = CheckBoxList.FindElement(By.ClassName("SilverCheckBoxListMain"));
            AssertCssValue(checkboxListItemMainElement, css, value, message);
        }

        public void AssertCheckBoxListItemLabelSpanStyle(string css, string value, string message)
        {
            IWebElement CheckBoxListElement = CheckBoxList?.FindElement(By.CssSelector("span.Mheight"));
            AssertCssValue(CheckBoxListElement, css, value, message);
        }

        public virtual void AssertCheckboxListItemLabelStyle(string css, string value, string message)
        {
            IWebElement checkboxListItemLabelElement = CheckBoxList?.FindElement(By.CssSelector(".checkbox label"));
            AssertCssValue(checkboxListItemLabelElement, css, value, message);
        }

        internal string GetCheckBoxListItemStyle(string css)
        {
            var checkbox = CheckBoxList?.FindElement(By.ClassName("checkbox"));
            return checkbox.GetCssValue(css);
        }

        public virtual bool HasFontFamily(string value)
        {
            var textElement = CheckBoxList?.FindElement(By.TagName("label"));
            return HasFontFamily(textElement, value);
        }

        public virtual SilverCheckBoxList SetFocus(string name)
        {
            var item = GetItemByName(name);
            item.Focus();
            return this;
        }

        protected IWebElement GetItemByName(string name, bool throwIfNotFound = true)
        {
            // Label text is trimmed before an exact comparison. The element returned is the item
            // ancestor that matches CheckboxListItemSelector, not the label itself.
            var variable = CheckBoxList?.FindElements(By.ClassName("Mheight"))?.FirstOrDefault(s => s.Text?.Trim() == name);
            if (throwIfNotFound && variable == null)
            {
                throw new Exception("Item with name:'" + name + "' not found");
            }
            return variable.FindParent(CheckboxListItemSelector);
        }

        public override void SendKey(string key)
        {
            CheckBoxList?.FindElement(By.CssSelector(CheckboxListSelector + " div")).SendKeys(key);
        }

        private IWebElement[] GetAllSelectedCheckBox()
        {
            IWebElement[] selectedCheckBoxes = null;
            // The lookup runs inside DoSafeFromStaling, and FindElementsSafe is used to read the
            // "active" items.
            DoSafeFromStaling(() =>
            {
                selectedCheckBoxes = CheckBoxList.FindElementsSafe(By.ClassName("active")).ToArray();
            });
            return selectedCheckBoxes;
        }

        public void AssertSelectedCheckBoxCount(int expectedValue, string errorMessage, TimeSpan? wait = null)
        {
            // Waits for the count to reach the expected value, then checks again. For example,
            // expecting 2 with 3 selected throws a FrameworkAssertion ending "Expected: 2 and
            // Actual:3".
            WaitUntil(() => GetAllSelectedCheckBox().Count() == expectedValue, wait);
            if (GetAllSelectedCheckBox().Count() != expectedValue)
                throw new FrameworkAssertion(
                    $"Error: {errorMessage} Expected: {expectedValue} and Actual:{GetAllSelectedCheckBox().Count()}");
        }
        #endregion
    }
}
