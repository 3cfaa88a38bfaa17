using System;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    /// <summary>
    /// Page object for a list-style property editor whose entries are the li elements under the
    /// field container.
    /// </summary>
    public class DataDefinitionsPropertyEditor : BaseEditor
    {
        private IWebElement addNew;
        private IWebElement clearAll;
        private IWebElement[] linkItems;

        public DataDefinitionsPropertyEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {
        }

        /// <summary>
        /// Click on show editor
        /// </summary>
        public void ShowEditor()
        {
            FieldContainer.FindElement(By.Id("showEditor")).Click();
        }
        
        /// <summary>
        /// Retrieves all items from property editor along with staling handling case
        /// </summary>
        /// <returns></returns>
        private IWebElement[] GetAllItems()
        {
            // The lookup is run through the staling helper so a list re-rendered during the read
            // is fetched again rather than failing the call.
            WebTestsHelper.DoSafeFromStaling(WaitableDriver, () =>
            {
                linkItems = FieldContainer.FindElements(By.TagName("li")).ToArray();
            });
            return linkItems;
        }
        
        /// <summary>
        /// Gets specific link from property editor by index
        /// </summary>
        /// <param name="index">index of link to retrieve</param>
        /// <returns></returns>
        private IWebElement GetLinkItem(string index)
        {
            // Uses Contains on data-index, so index "1" also matches "10" or "21"; the first match
            // in page order is returned.
            return GetAllItems()?.Where(x => x.FindElementSafe(By.ClassName("link-array-item")).GetAttribute("data-index").Contains(index)).FirstOrDefault();
        }
        
        /// <summary>
        /// Clicks on a specified index edit icon from property editor
        /// </summary>
        /// <param name="index">index of link to edit</param>
        public void ClickOnEditLink(string index)
        {
            var editIcon = GetLinkItem(index).FindElementSafe(By.ClassName("linkArrayEditIcon"));
            editIcon.Click();
        }
        
        /// <summary>
        /// Get matched item count with expected count
        /// </summary>
        /// <param name="count">expected count</param>
        /// <returns></returns>
        public bool HasItemCountMatched(int count)
        {
            bool isMatched = false;
            WaitUntil(() => {
                // Polls for up to 10 seconds; returns false if the count never reaches the
                // expected value.
                return isMatched = GetAllItems().Count().Equals(count);
            }, TimeSpan.FromSeconds(10));
            return isMatched;
        }
        
        /// <summary>
        /// Assert newly added input data items are displayed on UI
        /// </summary>
        /// <param name="itemsName">array of text</param>
        public void AssertAddedData(params string[] itemsName)
        {
            foreach (var item in itemsName)
            {
                IWebElement addedItem = null;
                WaitUntil(() =>
                {
                    // Matches on a substring of the item text, so a short name can hit a longer
                    // item that contains it.
                    addedItem = GetAllItems().FirstOrDefault(s => s.Text.Contains(item));
                    return addedItem != null;
                }, TimeSpan.FromSeconds(10));
            
                FrameworkUnitTestAssertion.AssertNotNull(addedItem,
                    "Fail: Added input data is not displayed on Data Definition property editor");
            }
        }
        
        /// <summary>
        /// Removes newly added input data
        /// </summary>
        /// <param name="itemsName">array of input data text</param>
        public void RemoveAddedData(string[] itemsName)
        {
            foreach (var item in itemsName)
            {
                IWebElement deleteIcon = null;
                WaitUntil(() =>
                {
                    // FirstOrDefault can return null when no item contains the text; the wait here
                    // uses the helper's default timeout.
                    deleteIcon = GetAllItems().FirstOrDefault(s => s.Text.Contains(item)).FindElementSafe(By.ClassName("dp-delete-icon"));
                    return deleteIcon != null;
                });
            
                FrameworkUnitTestAssertion.AssertNotNull(deleteIcon, "Fail: Remove icon is not displayed on Added input data");
                // The list is fetched again for each name, because a delete can re-render the
                // remaining items.
                deleteIcon.Click();
            }
        }
    }
}
