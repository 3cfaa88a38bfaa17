using System;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web
{
	/// <summary>
	/// Checks that an action menu requested just before navigating away does not appear in the new
	/// folder.
	/// </summary>
	[TestFixture]
	class ActionsMisplacedAfterQuickNavigationWebTest
	{
		[OneTimeSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		/// <summary>
		/// If user opens action for a method, without waiting for the action to open, he navigates to another 
		/// folder. The action should not be displayed in their.
		/// Note - this test is written considering that decisions standard demo is installed a s pre-requisite
		/// </summary>
		[Test]
		public void OpenActionThenQicklyNavigate()
		{
			WebTestRunner.LoginUserAndRunTest((driver) =>
			{
				var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

				new FolderTreeCommandHandler(driver)
					.Expand("Unit Tests")
					.Expand("UI Testing")
					.Click("Flow With Form Controls")
					.Execute();

				// The entity id is read from the div that encloses the flow title's table. Both
				// selectors below are built from it.
				var entityId = WebDriverExtender.UntilWithoutTimeout(wait, d =>
				{
					var script = d as IJavaScriptExecutor;
					return script != null
						? (string)script.ExecuteScript("return $('span').filter(function(){return $.trim($(this).html())=='Checkbox Control Test Flow'}).closest('table').closest('div').attr('entityid')")
						: null;
				});

				var executeFlowAction = WebDriverExtender.UntilWithoutTimeout(wait, d =>
				{
					var script = d as IJavaScriptExecutor;
					// The title bar element's id is 'designerTitleBar_' followed by the entity id.
					return script != null ? (IWebElement)script.ExecuteScript(string.Format("return $('tr #designerTitleBar_{0}')[0]", entityId)) : null;
				});

				FrameworkUnitTestAssertion.AssertNotNull(executeFlowAction, "Unable to find Action Link.");
				// This click may or may not open the action. Depends on server response, which is random timespan
				executeFlowAction.Click();

				// Navigation starts immediately after the click, with no wait for the menu. This
				// is the race the test exercises.
				new FolderTreeCommandHandler(driver)
					.Click("Persistent Folder Test")
					.Execute();

				var action = WebDriverExtender.UntilWithoutTimeout(
						wait,
						d =>
						{
							var script = d as IJavaScriptExecutor;
							return script != null
								? (IWebElement)script.ExecuteScript(string.Format(@"return $('ul.menu-holder-base').find('li[entityId={0}]').find('span').filter(function(){{return $.trim($(this).html())=='Run Flow'}})[0]", entityId))
								: null;	// If page found and this script not, selenium will consider test passed
						});

				FrameworkUnitTestAssertion.AssertIsNull(action, "Action is remains open even after navigation");
			});
		}
	}
}
