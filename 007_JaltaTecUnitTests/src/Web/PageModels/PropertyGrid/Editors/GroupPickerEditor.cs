/*
 * Handles a group list field, where groups are the li items under group-list-holder and are read
 * fresh on every call. Groups can be added through add-new, compared with an expected list, or
 * removed one at a time.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class GroupPickerEditor : BaseEditor
    {
        public GroupPickerEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {
        }

        private IWebElement AddNew => FieldContainer.FindElementSafe(By.ClassName("add-new"));

        /// <summary>
        /// Click on add new button
        /// </summary>
        public void ClickOnAddNewButton()
        {
            AddNew.Click();
        }

        private IWebElement GroupListHolder => FieldContainer.FindElementSafe(By.ClassName("group-list-holder"));

        private IWebElement[] GetAllGroups()
        {
            return GroupListHolder.FindElementsSafe(By.TagName("li")).ToArray();
        }


        /// <summary>
        /// Matches exact text and returns the first match, or null if there is none.
        /// </summary>
        private IWebElement GetGroup(string groupName)
        {
            return GetAllGroups().FirstOrDefault(i => i.Text == groupName);
        }

        public void AssertGroups(string[] groups, string failMessage)
        {
            System.Collections.Generic.List<string> listGroups = new System.Collections.Generic.List<string>();
            listGroups.AddRange(GetAllGroups().Select(i => i.Text));
            // SequenceEqual needs the same groups in the same order: expected A,B against shown
            // B,A fails.
            FrameworkUnitTestAssertion.Assert(listGroups.SequenceEqual(groups), "Fail: " + failMessage + " expected added group as '" + string.Join(",", groups) + "' but getting '" + string.Join(",", listGroups) + "'.");
        }

        public void RemoveGroup(string groupName)
        {
            // The remove button is looked up inside the matched group's own item, so only that
            // group is removed.
            GetGroup(groupName).FindElementSafe(By.Id("btnRemove_GroupPickerEditor_removeBtn")).Click();
        }
    }
}
