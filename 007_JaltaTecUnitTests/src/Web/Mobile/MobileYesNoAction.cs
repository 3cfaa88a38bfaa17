/*
 * Drives one mobile browser session through a full folder lifecycle. It opens the "Unit Tests"
 * folder, creates "Test-Folder" from the folder action panel, and moves it to the root with Manage
 * > Move As Root Folder. It then reopens the folder panel to find the folder by its data attribute
 * and deletes it there. The steps depend on their order: each click is followed by a wait for a
 * panel or page state before the next element lookup. Init runs once to check the Selenium
 * configuration before the test.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.Mobile
{

	/// <summary>
    /// Yes No Action Unit Test Case.
    /// </summary>
	[TestFixture]
	public class MobileYesNoAction
	{
        /// <summary>
        /// This is Setup method for Web test case.
        /// </summary>
		[OneTimeSetUp]
		public void Init()
		{
			// OneTimeSetUp makes this run once for the fixture, before its only test starts.
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

        /// <summary>
        /// Unit test case for yes no action for the move as root folder action.
        /// </summary>
		[Test]
		public void YesNoActionForMoveAsRootFolder()
		{
			WebTestRunner.RunMobileTest((driver) =>
            {
				// The 60-second limit applies to this wait object; every helper and extender below
				// takes it instead of the raw driver.
				WebDriverWait driverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				var commandHandler = new MobileFolderTreeCommandHandler(driverWait);
				commandHandler.ClickOnFolderContainer();
				MobileHelper.AssertSearchElement(driverWait);

				// The left folder panel must close after the selection before the action button
				// can be found and clicked.
				commandHandler.Click("Unit Tests").Execute();
				MobileHelper.WaitUntilLeftFolderPanelIsClosed(driverWait, "folder");

				// Provide check for action-button for folder
				var actionButton = driverWait.GetElementById("action-button");
				FrameworkUnitTestAssertion.AssertNotNull(actionButton, "Fail : 'Action Button' icon not found");
				actionButton.Click();
				MobileHelper.WaitUntilActionPanelGetOpen(driverWait, "folder-actions");

				// Check Add Designer Folder is present on folder actions
				IWebElement addNewDesignerFolder = driverWait.UntilWithoutTimeout(d =>
				{
					// The jQuery filter keeps only a visible sub-action link whose trimmed HTML is
					// exactly 'Add Designer Folder', so entries that only contain that text are
					// not taken. The doubled braces in the interpolated string become single
					// braces in the script, and the as-cast gives null when no element comes back.
					var jsExe = d as IJavaScriptExecutor;
					return jsExe?.ExecuteScript(
						$"return $('ul.sub-action-list-items a.ui-link-inherit:visible').filter(function(){{return $.trim($(this).html())=='Add Designer Folder'}})" +
						$"[0]") as IWebElement;
				});
				FrameworkUnitTestAssertion.AssertNotNull(addNewDesignerFolder, "Fail : 'Add Designer Folder' subaction not found.");
				addNewDesignerFolder.Click();
				MobileHelper.WaitForPageToDisplayAfterClickingAction(driverWait);

				// The create dialog takes the new folder's name in the input with id "answer".
				IWebElement folderName = driverWait.GetElementById("answer");
				FrameworkUnitTestAssertion.AssertNotNull(folderName, "Fail : 'Text Box' for name not found");
				folderName.SendKeys("Test-Folder");

				// The dialog's OK button is found by its full element id.
				IWebElement btnOk = driverWait.GetElementById("btOKa5b7063f4911e4bee1902b3460db21");
				FrameworkUnitTestAssertion.AssertNotNull(btnOk, "Fail : 'OK' button not found");
				btnOk.Click();

				driverWait.UntilWithoutTimeout(d =>
				{
					// The dialog counts as finished once #main-page again carries jQuery Mobile's
					// 'ui-page-active' class; the script's boolean result is cast directly.
					var jsExe = d as IJavaScriptExecutor;
					if (jsExe != null)
					{
						var addNewFolderResult = (bool)jsExe.ExecuteScript($"return $('#main-page').hasClass('ui-page-active')");
						return addNewFolderResult;
					}
					return false;
				});
				// The page is refreshed so the list shows the folder just created.
				MobileHelper.RefreshPage(driverWait);
				
				// The jQuery ':contains' selector matches by substring, so any visible link whose
				// text includes 'Test-Folder' qualifies.
				IWebElement folder = driverWait.GetElementByCssSelector("a.ui-link-inherit:contains('Test-Folder'):visible");
				FrameworkUnitTestAssertion.AssertNotNull(folder, "Fail : 'Test-Folder' not found");
				folder.Click();
				// A fixed one-second pause comes before waiting for the item's "actions" panel,
				// which is a different panel from "folder-actions".
				Thread.Sleep(TimeSpan.FromSeconds(1));
				MobileHelper.WaitUntilActionPanelGetOpen(driverWait, "actions");
				MobileHelper.AssertAndClickFolderAction(driverWait, "Manage");
				MobileHelper.AssertAndClickFolderSubAction(driverWait, "Move As Root Folder");
				MobileHelper.WaitForPageToDisplayAfterClickingAction(driverWait);

				IWebElement btnOkForMoveAsRootFolder = driverWait.GetElementById("btOK");
				btnOkForMoveAsRootFolder.Click();

				// Uses the same main-page check as after creation, here confirming that the move
				// dialog has closed.
				driverWait.UntilWithoutTimeout(d =>
				{
					var jsExe = d as IJavaScriptExecutor;
					if (jsExe != null)
					{
						return (bool)jsExe.ExecuteScript($"return $('#main-page').hasClass('ui-page-active')");
					}
					return false;
				});
				MobileHelper.RefreshPage(driverWait);

				// A full browser reload follows the helper refresh; the folder panel is then
				// reopened to look for the moved folder.
				driver.Navigate().Refresh();
				MobileHelper.CheckAndClickFolderButton(driverWait);
				MobileHelper.WaitUntilLeftFolderPanelGetOpen(driverWait, "folder");
				
				// Finding the folder by its data-folder-name attribute in the reopened panel is
				// the check that the move took effect.
				IWebElement Element = driverWait.GetElementByCssSelector("[data-folder-name='Test-Folder']");
				FrameworkUnitTestAssertion.AssertNotNull(Element, "Fail : 'Test-Folder' not found");
				Element.Click();
				MobileHelper.WaitUntilLeftFolderPanelIsClosed(driverWait, "folder");

				// Provide check for action-button for folder
				var actionButtonForTestFolder = driverWait.GetElementById("action-button");
				FrameworkUnitTestAssertion.AssertNotNull(actionButtonForTestFolder, "Fail : 'Action Button' icon not found");
				actionButtonForTestFolder.Click();
				MobileHelper.WaitUntilActionPanelGetOpen(driverWait, "folder-actions");

				IWebElement manageActionForFolder = driverWait.UntilWithoutTimeout(d =>
				{
					var jsExe = d as IJavaScriptExecutor;
					// 'Manage' is matched with ':contains' on the button's inner span inside the
					// top-level action list.
					return jsExe?.ExecuteScript(
						$"return $('ul.action-list-items li div span[class=\"ui-btn-inner\"] span:contains(\"Manage\")')[0]") as IWebElement;
				});
				FrameworkUnitTestAssertion.AssertNotNull(manageActionForFolder, "Fail : 'Manage' action not found.");
				manageActionForFolder.Click();

				IWebElement deleteSubActionForManage = driverWait.UntilWithoutTimeout(d =>
				{
					var jsExe = d as IJavaScriptExecutor;
					// Uses the same exact trimmed-HTML match as the Add Designer Folder lookup, so
					// only 'Delete Folder' itself is clicked.
					return jsExe?.ExecuteScript(
						$"return $('ul.sub-action-list-items a.ui-link-inherit:visible').filter(function(){{return $.trim($(this).html())=='Delete Folder'}})" +
						$"[0]") as IWebElement;
				});
				FrameworkUnitTestAssertion.AssertNotNull(deleteSubActionForManage, "Fail : 'Delete Folder' subaction not found.");
				deleteSubActionForManage.Click();
				MobileHelper.WaitForPageToDisplayAfterClickingAction(driverWait);

				// The delete confirmation's OK button is matched by its value attribute rather
				// than by an id.
				IWebElement btnOkRootFolder = driverWait.GetElementByCssSelector("[value='OK']");
				FrameworkUnitTestAssertion.AssertNotNull(btnOkRootFolder, "Fail : 'OK' button not found");
				btnOkRootFolder.Click();

				// The final reload leaves the session showing the state after the folder was
				// deleted.
				driver.Navigate().Refresh();
			});
		}
	 }
}
