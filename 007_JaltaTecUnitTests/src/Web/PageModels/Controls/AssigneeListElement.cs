/*
 * Page object for an assignee list under holder that reads, adds, deletes and restores account and
 * group entries. Additions go through a ComboBoxPageElement built on the list element. Lookups
 * build XPath locators that match an item by its type class and by text contained anywhere in it,
 * searching inside holder. Delete and restore hover the matched item and click an icon inside it.
 * The Assert methods wrap the boolean queries and add all current items to the failure message.
 */
using System.Collections.Generic;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
	public class AssigneeListElement : BasePage
	{
		public By BtnRestoreLocator => By.ClassName("dp-undo-icon");
		public By BtnDeleteLocator => By.ClassName("dp-delete-icon");

		public ComboBoxPageElement Combobox { get; }

		private IWebElement listElement;
		private IWebElement holder;

		public By ListItemLocator => By.ClassName("dp-list-item");

		public AssigneeListElement(BasePage page, IWebElement holder) : base(page)
		{
			this.holder = holder;
			// FindElement throws here if holder has no dp-assignee-list element, so construction
			// fails early; the element found is also the one Combobox is built on.
			listElement = holder.FindElement(By.ClassName("dp-assignee-list"));
			Combobox = new ComboBoxPageElement(this,listElement);
		}

		/// <summary>
		/// Only this property re-finds the list when it goes stale; Combobox keeps the element
		/// captured in the constructor.
		/// </summary>
		public IWebElement ListElement
		{
			get
			{
				// re-find the list element in case it becomes stale
				if (listElement == null || listElement.IsStale())
					listElement = holder.FindElement(By.ClassName("dp-assignee-list"));
				return listElement;
			}
		}

        /// <summary>
        /// Items are joined with a pipe, so entries Ann and Bob give "Ann|Bob".
        /// </summary>
        public string GetAllItemsAsString() => string.Join("|", GetAllItems());

        /// <summary>
        /// Searches holder rather than ListElement and returns the visible Text of each
        /// dp-list-item found there.
        /// </summary>
        public List<string> GetAllItems()
        {
            return holder.FindElements(ListItemLocator)
                .Select(item => item.Text)
                .ToList();
        }

        public void AddAccount(string name) 
        {
            // The first argument is a selector limited to account entries containing name, and the
            // second is the name itself; both go to the combobox as they are.
            Combobox.SelectItem($".dps-account:contains({name})", name);
        }

		/// <summary>
		/// Returns this so that further assertions can be chained after the add-and-check.
		/// </summary>
		public AssigneeListElement AssertAddAccount(string name)
		{
			AddAccount(name);
			AssertHasAccount(name);
            return this;
		}

        public void AddGroup(string name) 
        {
            Combobox.SelectItem($".dps-group:contains({name})", name);
        }

        public void DeleteAccount(string name)
        {
            var locator = GetAccountLocator(name);
            DeleteItem(locator);
        }

        public void DeleteGroup(string name)
        {
            var locator = GetGroupLocator(name);
            DeleteItem(locator);
        }

        public void RestoreAccount(string name)
        {
            var locator = GetAccountLocator(name);
            RestoreItem(locator);
        }

        public void RestoreGroup(string name)
        {
            var locator = GetGroupLocator(name);
            RestoreItem(locator);
        }

        /// <summary>
        /// The XPath starts with .//, so it searches only inside holder rather than the whole
        /// document; other assignee lists on the page are not matched.
        /// </summary>
        public bool HasAccount(string name) => holder.HasChild(GetAccountLocator(name));

        /// <summary>
        /// Reads the .secondary-text part of each account item from the re-found list element,
        /// whereas AllGroupAssignee reads the .primary-text of group items.
        /// </summary>
        public string[] AllAccountAssignee()
        {
            return ListElement.FindElementsSafe(By.CssSelector(".assignee-item--account .secondary-text"))
                .Select(i => i.Text)
                .ToArray();
        }

        public AssigneeListElement AssertHasAccount(string name) 
        {
			FrameworkUnitTestAssertion.Assert(HasAccount(name), $"Should has account '{name}'. All Assignees: {GetAllItemsAsString()}");
            return this;

        }

		public AssigneeListElement AssertHasNotAccount(string name)
		{
			FrameworkUnitTestAssertion.Assert(!HasAccount(name),
				$"Should not has account '{name}'. All Assignees: {GetAllItemsAsString()}");
			return this;
		}

        /// <summary>
        /// True when the matched account item contains a descendant with class deleted; the item
        /// itself is found with FindElement, so it must exist.
        /// </summary>
        public bool AccountIsDeleted(string name) => ElementIsDeleted(GetAccountLocator(name));

        public AssigneeListElement AssertAccountIsDeleted(string name)
        {
	        FrameworkUnitTestAssertion.Assert(AccountIsDeleted(name), "Account should be deleted");
	        return this;
        }

        public bool GroupIsDeleted(string name) => ElementIsDeleted(GetGroupLocator(name));

        public bool HasGroup(string name)
        {
            return holder.HasChild(GetGroupLocator(name));
        }

        public string[] AllGroupAssignee()
        {
            return ListElement.FindElementsSafe(By.CssSelector(".assignee-item--group .primary-text"))
                .Select(i => i.Text)
                .ToArray();

        }

        /// <summary>
        /// Empty means there is no dp-list-item under holder, as decided by IsElementPresent.
        /// </summary>
        public bool IsEmpty()
        {
            return !IsElementPresent(ListItemLocator);
        }

        public bool AssigneeComboBoxHasFocus() => Combobox.InputHasFocus();

        /// <summary>
        /// Turns the NoSuchElementException from FindElement into false; any other exception still
        /// propagates.
        /// </summary>
        public bool IsElementPresent(By by)
        {
            try
            {
                holder.FindElement(by);
                return true;
            }
            catch (NoSuchElementException)
            {
                return false;
            }
        }

        /// <summary>
        /// The restore icon is searched for only inside the hovered item, so the icon of another
        /// entry is never clicked.
        /// </summary>
        private void RestoreItem(By locator)
        {
            var assigneeItem = holder.FindElement(locator);
            assigneeItem.Hover();
            var restoreBtn = assigneeItem.FindElement(BtnRestoreLocator);
            restoreBtn.Click();
        }

        /// <summary>
        /// Uses the same hover-then-click sequence as RestoreItem, with the delete icon.
        /// </summary>
        private void DeleteItem(By locator)
        {
            var assigneeItem = holder.FindElement(locator);
            assigneeItem.Hover();
            var deleteBtn = assigneeItem.FindElement(BtnDeleteLocator);
            deleteBtn.Click();
        }

        private bool ElementIsDeleted(By locator)
        {
            return holder.FindElement(locator).FindElementSafe(By.ClassName("deleted")) != null;
        }

        private By GetGroupLocator(string groupText)
        {
            // Has the same shape as GetAccountLocator but matches items with class
            // assignee-item--group.
            return By.XPath(".//*[contains(@class,'dp-assignee-list')]//*[contains(@class,'assignee-item--group') and contains(., '" + groupText + "')]");
        }

        private By GetAccountLocator(string accountText)
        {
            // XPath contains on the item's whole text makes the name a case-sensitive substring
            // match, so "Ann" also matches an account shown as "Anna Lee".
            return By.XPath(".//*[contains(@class,'dp-assignee-list')]//*[contains(@class,'assignee-item--account') and contains(., '" + accountText + "')]");
        }
	}
}
