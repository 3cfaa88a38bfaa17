using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Action;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System;
using System.Collections.Generic;
using System.Linq;


namespace JaltaTec.UnitTests.Web.PageModels.PageControls
{
	/// <summary>
	/// BaseActionBar class that can use as base for all action type of bars. It conatians reuseable methods to get/validate the actions on page. 
	/// It should also be capable to work with grouped actions
	/// </summary>
	public class BaseActionBar : BaseSubPage
	{
		/// <summary>
		/// May be null if the caller could not locate the bar. IsActionBarLoadedWithWait reports
		/// that case.
		/// </summary>
		protected IWebElement actionBar;

		public BaseActionBar(BasePage page, IWebElement actionBarElement) : base(page)
		{
			this.actionBar = actionBarElement;
		}

		public bool IsActionBarLoadedWithWait(int timeout = 5)
		{
			// The field is never reassigned, so this wait cannot change a null result. It only
			// delays the false.
			WaitUntil(() => this.actionBar != null, TimeSpan.FromSeconds(timeout));
			return this.actionBar != null;
		}

		/// <summary>
		/// Any category other than Primary maps to the secondary container.
		/// </summary>
		private IWebElement GeActionsContainerByCategory(ActionCategory actionCategory)
		{
			if (actionCategory == ActionCategory.Primary)
				return this.actionBar.FindElementSafe(By.ClassName("dpc-action-bar__primary"));
			return this.actionBar.FindElementSafe(By.ClassName("dpc-action-bar__secondary"));
		}

		/// <summary>
		/// OVERRIDE TO SUPPORT GROUPED ACTIONS IN BAR
		/// Gets all the actions of the given category on the page by its container
		/// </summary>
		protected virtual IWebElement[] GetAllActionsByCategory(ActionCategory actionCategory)
		{
			return this.GeActionsContainerByCategory(actionCategory).FindElementsSafe(By.ClassName("dpc-action-bar-item")).ToArray();
		}

		/// <summary>
		/// Get the count of action elements on the page. This method can be customized as per implementation of different action bars.
		/// It should also takecare of groupped actions under action bar
		/// </summary>
		public int GetActionCountByCategory(ActionCategory actionCategory)
		{
			return this.GetAllActionsByCategory(actionCategory).Count();
		}

		/// <summary>
		/// Can be used to assert actions in different type of action bars where the derived class can override the action elment retrival logic if needed
		/// </summary>
		/// <param name="expectedActions"></param>
		/// <param name="failMessage"></param>
		public void AssertActionsByCategory(ActionCategory actionCategory, string[] expectedActions, string failMessage, int timeOut = 2)
		{
			// Stays empty when no actions are found, so an empty expected array still passes.
			List<string> primaryActionsName = new List<string>();

			// The names are reread on each attempt of this wait, so a bar that changes after the
			// first read is seen here.
			WaitUntil(() =>
			{
				primaryActionsName = GetAllActionsByCategory(actionCategory).Select(t => t.Text.Trim()).ToList();
				return primaryActionsName.SequenceEqual(expectedActions);
			}, TimeSpan.FromSeconds(timeOut));

			// The comparison is ordered and case-sensitive, and the names were trimmed when they
			// were read.
			if (!primaryActionsName.SequenceEqual(expectedActions))
			{
				throw new FrameworkAssertion($"{failMessage}, Expected : {string.Join(", ", expectedActions)}, Actual : {string.Join(", ", primaryActionsName)}");
			}
		}

		/// <summary>
		/// This method should have logic to get the action by category
		/// </summary>
		/// <param name="actionName"></param>
		private IWebElement GetActionByCategory(ActionCategory actionCategory, string actionName)
		{
			IWebElement action = null;

			// The lookup runs inside DoSafeFromStaling so that a stale element during the text
			// scan is handled there. Matching ignores case, but the text is not trimmed here.
			DoSafeFromStaling(() =>
			action = this.GetAllActionsByCategory(actionCategory).FirstOrDefault(i => i.Text.Equals(actionName, StringComparison.OrdinalIgnoreCase)));
			return action;
		}


		/// <summary>
		/// Method that should tell if a particular action is present on the pag inside action bar or not
		/// </summary>
		/// <param name="actionName">Name of the action that need to be verified</param>
		/// <returns>Boolean to tell if the action with given name exists on page or not</returns>
		public bool HasActionByCategory(ActionCategory category, string actionName)
		{
			return this.GetActionByCategory(category, actionName) != null;
		}


		/// <summary>
		/// Method ot clock any action in action bar. It should have optional parameter so that the any derived class can use it to use same method to click any additional elements in menu
		/// </summary>
		/// <param name="actionName">Name fo the action that is to click, this is name as shown in UI</param>
		public void ClickOnActionByCategory(ActionCategory category, string actionName)
		{
			// The lookup and the click share one stale-safe block, so a retry looks the element up
			// again instead of clicking a stale reference.
			DoSafeFromStaling(() =>
			{
				var actionElement = this.GetActionByCategory(category, actionName);
				FrameworkUnitTestAssertion.AssertNotNull(actionElement, "Action with name: " + actionName + " is not displayed in "+ category.ToString() +" category in action bar");
				actionElement.Click();
			});
		}

		/// <summary>
		/// This method can be used to click nested menu item on the action bar
		/// </summary>
		/// <param name="groupName">This is for the primary action that opens up the menu.</param>
		/// <param name="actionName">This is for what action it needs to click</param>
		public void ClickOnAction(ActionCategory category, string groupName, string actionName)
		{
			// The group action opens the context menu first. The nested item can only be clicked
			// after that.
			this.ClickOnActionByCategory(category, groupName);
			new ContextMenu(_driver).ClickOnAction(actionName);
		}



		/// <summary>
		/// Assert style on the particular action
		/// </summary>
		/// <param name="category">Category such as Primary etc.</param>
		/// <param name="actionName">Name of the action that is to check</param>
		/// <param name="css">Name of the css to check</param>
		/// <param name="cssValue">Exact css value to check</param>
		/// <param name="message">Message to show in case of error</param>
		public void AssertActionButtonStyleByCategory(ActionCategory category, string actionName, string css, string cssValue, string message)
		{
			// A missing action passes null to AssertCssValue.
			AssertCssValue(GetActionByCategory(category, actionName), css, cssValue, message);

		}

	}
}
