/*
 * Page-object wrapper for one approval level in an approval chain, built around a holder element
 * that is either the level itself or contains it. The move, delete and expiration actions hover
 * the level element returned by GetLevelElement, then find a button inside holder and click it.
 * Assignee queries and group additions go through an AssigneeListElement built on the same holder,
 * while AddAccount uses a separate ComboBoxPageElement. Methods that return this allow chained
 * calls such as AddGroup(...).MoveUp().
 */
using System.Collections.Generic;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
	public class ApprovalChainLevelElement : BasePage
	{
		#region Locators

		public By LevelLocator => By.CssSelector(".approval-level");
		public By MoveUpLocator => By.CssSelector(".approval-level__move-up");
		public By MoveDownLocator => By.CssSelector(".approval-level__move-down");
		public By DeleteLocator => By.CssSelector(".approval-level__delete");
		public By ExpirationLocator => By.ClassName("approval-level__edit-expiration");
		public By ExpirationValueLocator => By.ClassName("approval-level__expiration-value");

		#endregion

		private AssigneeListElement assigneeList;
		private IWebElement holder;

		private const string APPROVAL_LEVEL_CLASS = "approval-level";

		private ComboBoxPageElement combobox;


		public ApprovalChainLevelElement(BasePage parentPage, IWebElement holder) : base(parentPage)
		{
			// The AssigneeListElement constructor looks up the assignee list under holder straight
			// away, so building a level fails if holder has no such list yet.
			assigneeList = new AssigneeListElement(parentPage,holder);
			this.holder = holder;
			combobox = new ComboBoxPageElement(this,holder);
		}

		public ApprovalChainLevelElement MoveUp()
		{
			GetLevelElement().Hover();
			holder.FindElement(MoveUpLocator).Click();
			return this;
		}

		public ApprovalChainLevelElement MoveDown()
		{
			GetLevelElement().Hover();
			holder.FindElement(MoveDownLocator).Click();
			return this;
		}

		public void Delete()
		{
			GetLevelElement().Hover();
			holder.FindElement(DeleteLocator).Click();
		}

		public ApprovalChainLevelElement AddAccount(string approverText)
		{
			combobox.SelectItem(approverText);
			return this;
		}

		public ApprovalChainLevelElement AddGroup(string groupText)
		{
			assigneeList.AddGroup(groupText);
			return this;
		}

		public bool HasAccount(string accountText)
		{
			return assigneeList.HasAccount(accountText);
		}

		public bool HasGroup(string groupText)
		{
			return assigneeList.HasGroup(groupText);
		}

		public TimeSpanDialogElement OpenExpirationTimeDialog()
		{
			GetLevelElement().Hover();
			holder.FindElement(ExpirationLocator).Click();
			return new TimeSpanDialogElement(this);
		}

		/// <summary>
		/// Exact, case-sensitive comparison with the displayed expiration text, so "1 day" does not
		/// match "1 Day" or "1 day ".
		/// </summary>
		public bool EqualExpirationTime(string time)
		{
			return holder.FindElement(ExpirationValueLocator).Text == time;
		}

		public List<string> GetAllItems()
		{
			return assigneeList.GetAllItems();
		}

		public void AssertHasAccount(string account)
		{
			FrameworkUnitTestAssertion.Assert(HasAccount(account), "Approval Level 1 should has '" + account + "'. All members: " + assigneeList.GetAllItemsAsString());
		}

		/// <summary>
		/// The class attribute is tested as a substring, so a holder with class "approval-level
		/// selected" is returned as it is. A holder with a null or non-matching class falls through
		/// to a search of its descendants for .approval-level.
		/// </summary>
		private IWebElement GetLevelElement()
		{
			var classAttribute = holder.GetAttribute("class");
			if (classAttribute?.Contains(APPROVAL_LEVEL_CLASS) ?? false) return holder;

			return holder.FindElement(LevelLocator);
		}
	}
}
