/*
 * Drives a check list editor inside a property grid field. Items are the displayed checkbox
 * elements under the Cleditor element, matched by exact text, and an item counts as selected when
 * it has the active class. Item lookups query the page again on every call inside
 * DoSafeFromStaling, so no element reference is kept between actions. Toggling clicks each named
 * item once and throws on the first missing one. The assertions poll per item, or for a count,
 * until their timeout.
 */
using JaltaTec.UnitTests.Web.PageModels.Common;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class CheckListEditor : BaseEditor
    {
        IWebElement checkListEditor;
        public CheckListEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {

        }

        public override void Initialize()
        {
            checkListEditor = FieldContainer.FindElementSafe(By.ClassName("Cleditor"));
        }

        #region Items

        private IWebElement[] GetAllItems()
        {
            IWebElement[] allItems = null;

            DoSafeFromStaling(() =>
            {
                // Items whose Displayed is false are left out, so counts and lookups only see
                // visible checkboxes.
                allItems = checkListEditor.FindElementsSafe(By.ClassName("checkbox")).Where(i => i.Displayed).ToArray();
            });

            return allItems;
        }

        public int AllItemsCount
        {
            get
            {
                return GetAllItems().Count();
            }
        }

        private IWebElement GetItem(string itemText)
        {
            IWebElement element = null;
            DoSafeFromStaling(() =>
            {
                // Exact text match; returns null when no visible item has that text.
                element = GetAllItems().FirstOrDefault(i => i.Text == itemText);
            });

            return element;
        }

        public bool IsItemPresent(string itemText)
        {
            return GetItem(itemText) != null;
        }

        public void ToggleSelectionOfItem(string[] itemText)
        {
            // An empty array does nothing.
            if (itemText.Count() > 0)
            {
                foreach (var text in itemText)
                {
                    // Items are handled in array order, so items before a missing one have already
                    // been clicked when the exception is thrown.
                    if (IsItemPresent(text))
                    {
                        DoSafeFromStaling(() =>
                        {
                            // The item is found again inside the stale-safe block, so a retry
                            // clicks a fresh element.
                            GetItem(text).Click();
                        });
                    }
                    else
                        throw new Exception(text + " item is not present under check list editor.");
                }
            }
        }

        public void SelectDeselectAll()
        {
            FieldContainer.FindElementSafe(By.ClassName("select-all-checkbox-link"))?.Click();
        }

        public int SelectedItemCount
        {
            get
            {
                // Counts every element with the active class under Cleditor, hidden ones included,
                // unlike AllItemsCount, which counts visible checkboxes only.
                return checkListEditor.FindElementsSafe(By.ClassName("active")).Count;
            }
        }

        public void AssertSelectedItemCount(int count, string failMesssage, int timeout = 5)
        {
            bool result = false;
            // The last poll's result decides the assertion; the message reads the count again when
            // it is built.
            WaitUntil(() => result = SelectedItemCount == count, TimeSpan.FromSeconds(timeout));
                
            FrameworkUnitTestAssertion.Assert(result,
               string.Format("Fail: '{0}, expected selected count as '{1}' but getting '{2}'.", failMesssage, count, SelectedItemCount));

        }

        private bool IsItemSelected(string itemTest)
        {
            bool hasClass = false;
            DoSafeFromStaling(() =>
                {
                    hasClass = GetItem(itemTest).HasClass("active");
                });

            return hasClass;
        }

        public void AssertSelectedItems(string[] itemText, string failMessage = null)
        {
            DoSafeFromStaling(() =>
            {
                if (itemText.Count() > 0)
                {
                    foreach (var text in itemText)
                    {
                        bool result = false;
                        // Each item gets its own wait of up to five seconds, so three items can
                        // take up to fifteen seconds; the first item not selected throws with
                        // failMessage in front.
                        WaitUntil(() => result = GetItem(text).HasClass("active"), TimeSpan.FromSeconds(5));
                        if (!result)
                            throw new Exception(failMessage + " " + text + " item is not selected, expected it to be selected.");
                    }
                }
            });

        }

        public void AssertDeselectedItems(string[] itemText, string failMessage = null)
        {
            if (itemText.Count() > 0)
            {
                foreach (var text in itemText)
                {
                    bool result = false;
                    // Mirrors AssertSelectedItems: here an item passes once it no longer has the
                    // active class.
                    WaitUntil(() => result = !GetItem(text).HasClass("active"), TimeSpan.FromSeconds(5));
                    if (!result)
                        throw new Exception(failMessage + " " + text + " item is selected, expected it to be deselected.");
                }
            }
        }
        #endregion

        public SearchBox Search
        {
            get
            {
                // A new SearchBox over the field container is created on every access.
                return new SearchBox(_driver, FieldContainer);
            }
        }
    }
}
