/*
 * Drives a full folder round trip in the mobile web UI through Selenium. It creates a root folder
 * named Test-A from the My Home view, moves it to a destination picked by a fixed id, then finds
 * it under Unit Tests and deletes it. Each step looks up an element, asserts it is non-null with a
 * failure message, then clicks it, so a missing element stops the test at that step. The two
 * private helpers find action-panel entries by running jQuery in the page, and they are called
 * only after the action panel has been waited open. Page refreshes between phases reload the
 * folder panel before the next lookup.
 */
using System;
using System.Linq.Expressions;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web;
using OpenQA.Selenium.Remote;


namespace JaltaTec.UnitTests.Web.Mobile
{
	[TestFixture]
	public class MobileSelectFolderAction
	{
		/// <summary>
		/// Runs once before the fixture's tests, so the Selenium configuration is checked before
		/// any browser work starts.
		/// </summary>
		[OneTimeSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		[Test]
		public void SelectFolderAction() 
		{
			WebTestRunner.RunMobileTest(driver =>
			{
				// This 60-second wait is passed to every lookup and helper below.
				var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

				MobileHelper.CheckAndClickFolderButton(waitableDriver);

				MobileHelper.WaitUntilLeftFolderPanelGetOpen(waitableDriver, "folder");

				var rootFolder = waitableDriver.GetElementByCssSelector(string.Format("[data-folder-name='My Home']"), false);
				FrameworkUnitTestAssertion.AssertNotNull(rootFolder, "Fail : 'My Home' not found");
				rootFolder.Click();

				// Selecting a folder closes the panel, and the test waits for that before it looks
				// up the action button.
				MobileHelper.WaitUntilLeftFolderPanelIsClosed(waitableDriver, "folder");

				var actionButton = waitableDriver.GetElementById("action-button", false);
				FrameworkUnitTestAssertion.AssertNotNull(actionButton, "Fail : 'Action Button' icon not found");
				actionButton.Click();

				FrameworkUnitTestAssertion.AssertNotNull(actionButton, "Fail : 'Action Button'not clickable");

				MobileHelper.WaitUntilActionPanelGetOpen(waitableDriver, "folder-actions");

				// The jQuery clones each span and removes the clone's child elements, so only the
				// span's own text is trimmed and compared with 'Add'. Text held in nested children
				// cannot cause a match. If nothing matches, [0] is undefined, and the lambda
				// returns null, as it also does when the driver cannot run script.
				var createFolderAction = waitableDriver.UntilWithoutTimeout(d =>
				{
					IJavaScriptExecutor js = d as IJavaScriptExecutor;
					return js==null?null:(IWebElement)js.ExecuteScript("return $('div.ui-collapsible-content span').filter(function(){return $.trim($(this).clone().children().remove().end().text())=='Add'})[0]"); 
				});

				FrameworkUnitTestAssertion.AssertNotNull(createFolderAction, "Fail : 'Add' action not found.");
				createFolderAction.Click();

				// At Root is matched by substring through :contains, and Root Folder is matched by
				// its exact trimmed HTML.
				AssertAndClickOnAction(waitableDriver, "At Root");
				AssertAndClickFolderAction(waitableDriver, "Root Folder");

				MobileHelper.WaitForPageToDisplayAfterClickingAction(waitableDriver);
				
				// The name Test-A is searched for again after each refresh and on the delete step,
				// so every use of it must change together.
				var enterName = waitableDriver.GetElementById("answer", false);
				FrameworkUnitTestAssertion.AssertNotNull(enterName, "Fail : 'Text Box' for name not found");
				enterName.SendKeys("Test-A");
				FrameworkUnitTestAssertion.AssertNotNull(enterName, "Fail : 'Unable to write name");

				var okButton = waitableDriver.GetElementByCssSelector("[id^='btOK']", false);
				FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : 'OK' button not found");
				okButton.Click();

				FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : 'OK' button not clickable");

				MobileHelper.WaitForPageToDisplayAfterClickingAction(waitableDriver);

				// Reloading makes the folder panel list the newly created folder before it is
				// searched for.
				driver.Navigate().Refresh();

				MobileHelper.CheckAndClickFolderButton(waitableDriver);

				MobileHelper.WaitUntilLeftFolderPanelGetOpen(waitableDriver, "folder");

				var createdFolder = waitableDriver.GetElementByCssSelector(string.Format("[data-folder-name='Test-A']"), false);
				FrameworkUnitTestAssertion.AssertNotNull(createdFolder, "Fail : 'Test-A' not found");
				createdFolder.Click();

				MobileHelper.WaitUntilLeftFolderPanelIsClosed(waitableDriver, "folder");

				actionButton = waitableDriver.GetElementById("action-button", false);
				FrameworkUnitTestAssertion.AssertNotNull(actionButton, "Fail : 'Action Button' icon not found");
				actionButton.Click();

				MobileHelper.WaitUntilActionPanelGetOpen(waitableDriver, "folder-actions");

				AssertAndClickOnAction(waitableDriver, "Manage");
				AssertAndClickFolderAction(waitableDriver, "Move To");

				MobileHelper.WaitForPageToDisplayAfterClickingAction(waitableDriver);

				// data-folder-id^= matches ids that begin with ALL_FOLDERS, and the visible ins
				// under that node is the arrow clicked to expand it.
				var unitTestFolderArrow = waitableDriver.GetElementByCssSelector("li[data-folder-id^='ALL_FOLDERS'] ins:visible", false);
				FrameworkUnitTestAssertion.AssertNotNull(unitTestFolderArrow, "Fail : 'All Folders' arrow not found");
				unitTestFolderArrow.Click();

				FrameworkUnitTestAssertion.AssertNotNull(unitTestFolderArrow, "Fail : 'All Folder' arrow not clickable");

				// The move destination is chosen by its fixed data-folder-id attribute rather than
				// by name.
				var unitTestFolder = waitableDriver.GetElementByCssSelector("li[data-folder-id='43a5b706-3f49-11e4-bee1-902b3460db21']", false);
				FrameworkUnitTestAssertion.AssertNotNull(unitTestFolder, "Fail : 'Unit Test' not found");
				unitTestFolder.Click();

				var okayButton = waitableDriver.GetElementById("entityPickerControlOK", false);
				FrameworkUnitTestAssertion.AssertNotNull(okayButton, "Fail : 'Ok Button' not found");
				okayButton.Click();

				MobileHelper.WaitForPageToDisplayAfterClickingAction(waitableDriver);

				driver.Navigate().Refresh();

				MobileHelper.CheckAndClickFolderButton(waitableDriver);

				MobileHelper.WaitUntilLeftFolderPanelGetOpen(waitableDriver, "folder");

				// Test-A must still be listed in the panel after the move, and only then is Unit
				// Tests opened so the folder can be found among its contents.
				createdFolder = waitableDriver.GetElementByCssSelector(string.Format("[data-folder-name='Test-A']"), false);
				FrameworkUnitTestAssertion.AssertNotNull(createdFolder, "Fail : 'Test-A' not found");

				var rootFolderUnitTest = waitableDriver.GetElementByCssSelector(string.Format("[data-folder-name='Unit Tests']"), false);
				FrameworkUnitTestAssertion.AssertNotNull(rootFolderUnitTest, "Fail : 'Unit Tests' not found");
				rootFolderUnitTest.Click();

				MobileHelper.WaitUntilLeftFolderPanelIsClosed(waitableDriver, "folder");

				var folderToOpen = waitableDriver.GetElementByCssSelector("a.ui-link-inherit:contains('Test-A'):visible", false);
				FrameworkUnitTestAssertion.AssertNotNull(folderToOpen, "Fail : 'Test-A' folder not found");
				folderToOpen.Click();

				// This calls MobileHelper's static method, not the private helper of the same name
				// in this class.
				MobileHelper.AssertAndClickFolderAction(waitableDriver, "Manage");

				var deleteFolderAction = waitableDriver.UntilWithoutTimeout(d =>
				{
					IJavaScriptExecutor js = d as IJavaScriptExecutor;
					// string.Format receives no arguments here, but it still turns the doubled
					// braces into the single braces the JavaScript function needs. The match is on
					// the exact trimmed HTML of a visible link.
					return js == null ? null : (IWebElement)js.ExecuteScript(string.Format("return $('ul.sub-action-list-items li div[class=\"ui-btn-inner ui-li\"] a:visible').filter(function(){{return $.trim($(this).html())=='Delete Folder'}})[0]")); });

				FrameworkUnitTestAssertion.AssertNotNull(deleteFolderAction, "Fail : 'Delete Folder' action not found.");
				deleteFolderAction.Click();

				MobileHelper.WaitForPageToDisplayAfterClickingAction(waitableDriver);

				// The delete confirmation button is found by an id that starts with btnSave. If
				// any assertion fails before this point, Test-A is not removed.
				var clickOnYesButton = waitableDriver.GetElementByCssSelector("[id^='btnSave']", false);
				FrameworkUnitTestAssertion.AssertNotNull(clickOnYesButton, "Fail : 'Ok Button' not found");
				clickOnYesButton.Click();

				MobileHelper.WaitForPageToDisplayAfterClickingAction(waitableDriver);

				driver.Navigate().Refresh();
			});
		}

		/// <summary>
		/// Finds the first sub-action span whose text contains actionName, so a longer label that
		/// holds the same words can match first. The lambda returns null when nothing is found or
		/// the driver cannot run script.
		/// </summary>
		private void AssertAndClickOnAction(WebDriverWait waitableDriver, string actionName)
		{
			var actionElement = waitableDriver.UntilWithoutTimeout(d =>
			{
				IJavaScriptExecutor js = d as IJavaScriptExecutor;
				return js == null ? null : (IWebElement)js.ExecuteScript(string.Format("return $('ul.sub-action-list-items li div span[class=\"ui-btn-inner\"] span:contains(\"{0}\")')[0]", actionName));
			});

			FrameworkUnitTestAssertion.AssertNotNull(actionElement, "Fail : '{0}' action not found.", actionName);
			actionElement.Click();
		}

		/// <summary>
		/// Unlike AssertAndClickOnAction, this helper requires the link's trimmed HTML to equal
		/// folderAction exactly. In the format string, {0} takes the name and {{ }} produce literal
		/// braces.
		/// </summary>
		private void AssertAndClickFolderAction(WebDriverWait waitableDriver, string folderAction)
		{
			var manageAction = waitableDriver.UntilWithoutTimeout(d =>
			{
				IJavaScriptExecutor js = d as IJavaScriptExecutor;
				return js == null ? null : (IWebElement)js.ExecuteScript(string.Format("return $('ul.sub-action-list-items li div[class=\"ui-btn-inner ui-li\"] a').filter(function(){{return $.trim($(this).html())=='{0}'}})[0]",folderAction));
			});

			FrameworkUnitTestAssertion.AssertNotNull(manageAction, "Fail : '{0}' action not found.", folderAction);
			manageAction.Click();
		}

	}
}
