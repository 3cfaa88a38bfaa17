/*
 * Drives a browser through the portal's folder tree to check the count badge shown next to a
 * folder. Two tests add two subfolders under a prepared folder through the UI, wait for its badge
 * to read 2, check whether it has the important-folder-count class, delete both subfolders through
 * the UI, then wait for the badge to read 0. The third test only opens System > Security and waits
 * for a badge reading 5. AddSubFolderOnRootFolder returns the new folder's data-folder-id, which
 * each test's finally block hands to the ORM so the records are removed even if a later assertion
 * fails.
 */
using System;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Data.ORMapper;

namespace JaltaTec.UnitTests.Web { 
	/// <summary>
	/// Holds no state; every test builds its own waits inside the lambda, so the tests do not
	/// depend on each other's order.
	/// </summary>
	public class FolderCountWebTest {
		[OneTimeSetUp]
		public void Init() {
			// Check if selenium grid is active and browser opened.  
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		/// <summary>
		/// This WebTest checks the folder count on folder change.
		/// </summary>
		[Test]
		public void FolderCountOnFolderChange() {
			WebTestRunner.LoginUserAndRunTest((driver) => {
				// Sixty seconds covers ordinary UI steps; the badge checks below use a separate,
				// longer wait because the count can take longer to change.
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

				// Opens the Unit Tests branch and selects Test Folder Count; the queued steps run
				// only when the chain ends with Execute.
				FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
				folderTreeCommandHandler.Expand("Unit Tests")
					.Click("Test Folder Count")
					.Execute();

				// The tree must finish reloading after the selection before the add sequence looks
				// up folder nodes in it.
				WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");

				// The returned id is kept outside the try so the finally block can delete the
				// record directly through the ORM.
				string firstChildFolderId = this.AddSubFolderOnRootFolder(waitableDriver, driver, "FirstChild", "Test Folder Count");

				string secondChildFolderId = this.AddSubFolderOnRootFolder(waitableDriver, driver, "SecondChild", "Test Folder Count");

				// Going beyond page reload time(2 minutes)  
				WebDriverWait longerWait = new WebDriverWait(driver, TimeSpan.FromMinutes(2));

				try {
					IWebElement matchingFolderElement = longerWait.UntilWithoutTimeout<IWebElement>(d => {
						IJavaScriptExecutor js = d as IJavaScriptExecutor;
						// Matches only a badge whose text is exactly "2" under the li whose
						// folder-name attribute is the root folder; a badge reading "12" would not
						// match, because the filter compares the whole text. Indexing [0] on an
						// empty jQuery set gives undefined, which comes back as null.
						return js != null ? (IWebElement)js.ExecuteScript("return $('#FoldersTree li[folder-name=\"" + "Test Folder Count" + "\"] .folder-tree-count').filter(function(){" + "return $(this).text()=='" + "2" + "'" + "})[0]") : null;
					});

					// Assert to check if folder is present in folder tree.
					FrameworkUnitTestAssertion.AssertNotNull(matchingFolderElement, "Fail : '{0}' root folder with folder count '{1}' does not found in folder tree.", "Test Folder Count", "2");

					// Test Folder Count is expected to be marked Important, so its badge must have
					// this class; FolderCountOnTimer asserts the opposite for its folder.
					bool isImportantFolderCount = matchingFolderElement.HasClass("important-folder-count");

					// Assert to check if folder count is in important color.
					FrameworkUnitTestAssertion.Assert(isImportantFolderCount, "Fail : The folder count on 'Test Folder Count' folder is not in orange color even it is marked as 'Important'");

					// Delete both newly added folders.
					this.DeleteNewAddedFolder(driver, waitableDriver, "SecondChild");

					// With both children gone, the same badge should fall from 2 to 0.
					this.DeleteNewAddedFolder(driver, waitableDriver, "FirstChild");

					// Reuses the two-minute wait, because the drop to 0 depends on the same
					// refresh as the rise to 2.
					matchingFolderElement = longerWait.UntilWithoutTimeout<IWebElement>(d => {
						IJavaScriptExecutor js = d as IJavaScriptExecutor;
						return js != null ? (IWebElement)js.ExecuteScript("return $('#FoldersTree li[folder-name=\"" + "Test Folder Count" + "\"] .folder-tree-count').filter(function(){" + "return $(this).text()=='" + "0" + "'" + "})[0]") : null;
					});

					// Assert to check if folder is present in folder tree.
					FrameworkUnitTestAssertion.AssertNotNull(matchingFolderElement, "Fail : '{0}' root folder with folder count '{1}' does not found in folder tree.", "Test Folder Count", "0");
				} finally {
					// Runs whether the test passed or failed, so both subfolder records are
					// removed by id, including after the UI deletion above has already run.
					ORM<TorveNor.ServiceLayer.Services.Folder.Folder> orm = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
					orm.Delete(firstChildFolderId, true);
					orm.Delete(secondChildFolderId, true);
				}
			});
		}

		/// <summary>
		/// This test will check if timer has worked and count of folder changed.
		/// </summary>
		[Test]
		public void FolderCountOnTimer() {
			WebTestRunner.LoginUserAndRunTest((driver) => {
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

				FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
				// OnTimerChangeFolderCount is the folder whose count is refreshed by a timer
				// rather than directly on change.
				folderTreeCommandHandler.Expand("Unit Tests")
					.Click("OnTimerChangeFolderCount")
					.Execute();

				WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");

				string firstChildFolderId = this.AddSubFolderOnRootFolder(waitableDriver, driver, "FirstChild", "OnTimerChangeFolderCount");

				string secondChildFolderId = this.AddSubFolderOnRootFolder(waitableDriver, driver, "SecondChild", "OnTimerChangeFolderCount");

				// Going beyond a minute, since the timer interval is fixed to a minute.
				WebDriverWait longerWait = new WebDriverWait(driver, TimeSpan.FromMinutes(3));

				try {
					// Polls the badge text for up to three minutes, which covers at least one full
					// timer interval of one minute.
					IWebElement matchingFolderElement = longerWait.UntilWithoutTimeout<IWebElement>(d => {
						IJavaScriptExecutor js = d as IJavaScriptExecutor;
						return js != null ? (IWebElement)js.ExecuteScript("return $('#FoldersTree li[folder-name=\"" + "OnTimerChangeFolderCount" + "\"] .folder-tree-count').filter(function(){" + "return $(this).text()=='" + "2" + "'" + "})[0]") : null;
					});

					// Assert to check if folder is present in folder tree.
					FrameworkUnitTestAssertion.AssertNotNull(matchingFolderElement, "Fail : '{0}' root folder with folder count '{1}' does not found in folder tree.", "OnTimerChangeFolderCount", "2");

					// This folder is not marked Important, so the check passes only if the class
					// is absent.
					bool isImportantFolderCount = matchingFolderElement.HasClass("important-folder-count");

					// Assert to check if folder count is in important color.
					FrameworkUnitTestAssertion.Assert(isImportantFolderCount == false, "Fail : The folder count on 'OnTimerChangeFolderCount' folder is in orange color even it is not marked as 'Important'");

					// Delete both newly added folders.
					this.DeleteNewAddedFolder(driver, waitableDriver, "SecondChild");

					this.DeleteNewAddedFolder(driver, waitableDriver, "FirstChild");

					matchingFolderElement = longerWait.UntilWithoutTimeout<IWebElement>(d => {
						IJavaScriptExecutor js = d as IJavaScriptExecutor;
						return js != null ? (IWebElement)js.ExecuteScript("return $('#FoldersTree li[folder-name=\"" + "OnTimerChangeFolderCount" + "\"] .folder-tree-count').filter(function(){" + "return $(this).text()=='" + "0" + "'" + "})[0]") : null;
					});

					// Assert to check if folder is present in folder tree.
					FrameworkUnitTestAssertion.AssertNotNull(matchingFolderElement, "Fail : '{0}' root folder with folder count '{1}' does not found in folder tree.", "OnTimerChangeFolderCount", "0");
				} finally {
					// Same cleanup as in FolderCountOnFolderChange: delete both ids through the
					// ORM even if an earlier step failed.
					ORM<TorveNor.ServiceLayer.Services.Folder.Folder> orm = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
					orm.Delete(firstChildFolderId, true);
					orm.Delete(secondChildFolderId, true);
				}
			});
		}

		/// <summary>
		/// Check folder count for some queries.
		/// </summary>
		[Test]
		public void FolderCountForFolderType() {
			WebTestRunner.LoginUserAndRunTest((driver) => {
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

				FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
				// Adds and deletes nothing, so no cleanup is needed; only the badge of an existing
				// folder is read.
				folderTreeCommandHandler.Expand("System")
					.Click("Security")
					.Execute();

				WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");

				// Uses the 60-second wait; the Security badge must show exactly the text "5"
				// within that time.
				IWebElement matchingFolderElement = waitableDriver.UntilWithoutTimeout<IWebElement>(d => {
					IJavaScriptExecutor js = d as IJavaScriptExecutor;
					return js != null ? (IWebElement)js.ExecuteScript("return $('#FoldersTree li[folder-name=\"" + "Security" + "\"] .folder-tree-count').filter(function(){" + "return $(this).text()=='" + "5" + "'" + "})[0]") : null;
				});

				// Assert to check if folder is present in folder tree.
				FrameworkUnitTestAssertion.AssertNotNull(matchingFolderElement, "Fail : '{0}' folder with folder count '{1}' does not found in folder tree.", "Security", "5");
			});
		}

		/// <summary>
		/// Add sub folder on root folder in a folder tree.
		/// </summary>
		private string AddSubFolderOnRootFolder(WebDriverWait waitableDriver, RemoteWebDriver driver, string subFolderName, string rootFolderName) {
			// The root's tree node is kept because the options link is later looked up inside it
			// rather than across the whole tree.
			IWebElement newlyAddedFolderElement = WebElementHelper.GetNewAddedFolderElement(waitableDriver, rootFolderName);

			// Check if newly added folder is visible.
			FrameworkUnitTestAssertion.AssertNotNull(newlyAddedFolderElement, "Fail : '{0}' folder not visible in folder tree.", rootFolderName);

			// Exact match on the trimmed link text, so a folder whose name only contains
			// rootFolderName is not picked.
			IWebElement rootFolderElement = waitableDriver.UntilWithoutTimeout<IWebElement>(d => {
				IJavaScriptExecutor js = d as IJavaScriptExecutor;
				return js != null ? (IWebElement)js.ExecuteScript("return $('#FoldersTree li a').filter(function(){" + "return $.trim($(this).text())=='" + rootFolderName + "'})[0]") : null;
			});

			// Assert to make sure displayed folder element is not massed up.
			FrameworkUnitTestAssertion.AssertNotNull(rootFolderElement, "Fail : Newly added '{0}' folder not found in folder tree.", rootFolderName);

			// Selecting the root first makes the Add > Folder action create the subfolder under
			// it.
			rootFolderElement.Click();

			WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");

			// Scoped to the root node's own first-child container, so the options link of another
			// folder is not opened.
			IWebElement optionsText = Extenders.WebDriverExtender.GetElementByCssSelector(waitableDriver, newlyAddedFolderElement, "div.jstree-node-container.firstchild a.jstree-more-link");

			FrameworkUnitTestAssertion.AssertNotNull(optionsText, "Fail : Unable to find folder node on ");

			optionsText.Click();

			IWebElement addActionElement = WebElementHelper.GetElementFilterByContent(waitableDriver, ".menu-container li a.ShowSubmenu span.Action-text-center", "Add");

			FrameworkUnitTestAssertion.AssertNotNull(addActionElement, "Unable to find Add action on '{0}'.", rootFolderName);

			Actions hoverOverAction = new Actions(driver);
			// The Folder entry exists only in the submenu that this hover opens, so the hover must
			// come before the next lookup.
			hoverOverAction.MoveToElement(addActionElement).Build().Perform();

			// Click on Folder under Add section
			IWebElement optionsAddFolderText = WebElementHelper.GetElementFilterByContent(waitableDriver, ".temparory_sub_menu_container li a span.Action-text-center", "Folder");

			FrameworkUnitTestAssertion.AssertNotNull(optionsAddFolderText, "Unable find Folder Action.");

			// Clicks through jQuery on the entry whose trimmed HTML is exactly 'Folder', instead
			// of calling Click on the element found above.
			driver.ExecuteScript("$('.temparory_sub_menu_container li a span.Action-text-center').filter(function(){return $.trim($(this).html())=='Folder'}).click()");

			WebElementHelper.AddFolderInput(waitableDriver, subFolderName);

			// Finds the Save button, an id containing btnSave, in the button pane of the dialog
			// that has a title span; the lambda returns null while the dialog is not yet present.
			IWebElement okayDataAdd = waitableDriver.UntilWithoutTimeout<IWebElement>(d => {
				IJavaScriptExecutor js = d as IJavaScriptExecutor;
				return js != null ? (IWebElement)js.ExecuteScript("return $('span.ui-dialog-title').closest('div.ui-dialog').find('.dp-dialog-buttonpane [id*=\"btnSave\"]')[0]") : null;
			});

			FrameworkUnitTestAssertion.AssertNotNull(okayDataAdd, "Unable to find Ok button to add folder.");

			// Clicks the Save button through script as well, after the assertion above has
			// confirmed that it exists.
			driver.ExecuteScript("$('span.ui-dialog-title').closest('div.ui-dialog').find('.dp-dialog-buttonpane [id*=\"btnSave\"]').click()");

			WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");

			// Brings the new subfolder under the root into view so it can be looked up by name
			// next.
			WebElementHelper.GetFocusOnAddedFolder(waitableDriver, driver, rootFolderName, subFolderName);

			IWebElement subFolderElement = WebElementHelper.GetNewAddedFolderElement(waitableDriver, subFolderName);

			// data-folder-id is the key that the ORM cleanup in the tests deletes by.
			string subFolderId = subFolderElement.GetAttribute("data-folder-id");

			return subFolderId;
		}

		/// <summary>
		/// Function to delete newly added folder in a visible folder tree.
		/// </summary>
		private void DeleteNewAddedFolder(RemoteWebDriver driver, WebDriverWait waitableDriver, string folderName) {
			// Any earlier tree reload must finish first, or the lookup could find a node that is
			// about to be replaced.
			WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");

			IWebElement newlyAddedFolderElement = WebElementHelper.GetNewAddedFolderElement(waitableDriver, folderName);

			FrameworkUnitTestAssertion.AssertNotNull(newlyAddedFolderElement, "Fail : Added '{0}' folder not found on portal left side folder tree.", folderName);

			newlyAddedFolderElement.Click();

			// Simulate mouse over on folder to detect folder node
			IWebElement optionsText = Extenders.WebDriverExtender.GetElementByCssSelector(waitableDriver, newlyAddedFolderElement, "div.jstree-node-container.firstchild a.jstree-more-link");

			// Click on options of folder node.
			optionsText.Click();

			// Highlight the manage folder and ...
			WebElementHelper.HoverOverManageActionOnFolder(driver, waitableDriver);

			// Click on Delete item under Folder Menu
			WebElementHelper.DeleteFolderAction(driver, waitableDriver);

			// The folder menu action shows its own loading icon, not the tree's #loading-overlay.
			WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loadingIconDiv");

			// Wait for the delete dialog.
			WebElementHelper.GetDialogByTitle(waitableDriver, "Delete", true);

			// Delete operation custom scripts 
			IWebElement okayDelete = waitableDriver.UntilWithoutTimeout<IWebElement>(d => {
				// Unlike the add dialog, this lookup is not scoped to a titled dialog; it takes
				// the first btnSave button in any dialog button pane on the page.
				IJavaScriptExecutor js = d as IJavaScriptExecutor;
				return js != null ? (IWebElement)js.ExecuteScript("return $('.dp-dialog-buttonpane [id*=\"btnSave\"]')[0]") : null;
			});

			FrameworkUnitTestAssertion.AssertNotNull(okayDelete, "Unable find OK button on delete dialog.");

			driver.ExecuteScript("$('.dp-dialog-buttonpane [id*=\"btnSave\"]').click()");

			// Saving the delete shows an overlay over the dialog content, which is awaited before
			// checking whether the dialog has closed.
			WebElementHelper.DetectLoadingOverlay(waitableDriver, "div.ui-dialog-content-overlay");

			// Waiting till 'divActionDlg1' div is removed from page 
			string spinnerWindowClosed = waitableDriver.UntilWithoutTimeout<string>(d => { 
				IJavaScriptExecutor js = d as IJavaScriptExecutor;
				if (js != null) {
					// Counts the div ancestors of #divActionDlg1; if the element has been removed,
					// jQuery finds no parents and the count is 0.
					object spinnerWindowCount = js.ExecuteScript("return $('#divActionDlg1').parents('div').length");

					// For example, a count of 3 means the dialog is still in the page, so
					// DeleteFolderComplete runs and this poll returns null; it can therefore run
					// on several polls before the count reaches 0.
					if (Convert.ToInt32(spinnerWindowCount) != 0) {
						// Try deleting folder completely by using in-built link and break loop.
						WebElementHelper.DeleteFolderComplete(waitableDriver, driver);

						return null;
					} else {
						return "SpinnerClosed";
					}
				} else {
					return null;
				}
			});

			FrameworkUnitTestAssertion.AssertNotNull(spinnerWindowClosed, "Delete folder dialog is still not closed");

			// A second wait confirms that the folder itself has left the tree, separately from the
			// dialog closing.
			string folderDeleted = waitableDriver.UntilWithoutTimeout<string>(d => {
				IJavaScriptExecutor js = d as IJavaScriptExecutor;
				if (js != null) {
					// Looks for an li holding a link whose trimmed text is exactly folderName;
					// null means the folder node is no longer rendered.
					object folderElement = js.ExecuteScript("return $('#FoldersTree a').filter(function(){" + "return $.trim($(this).text())=='" + folderName + "'}).closest('li')[0]");

					if (folderElement != null) {
						return null;
					} else {
						// The returned text is only a non-null marker that ends the wait; the
						// assertion below checks it only against null.
						return "SpinnerClosed";
					}
				} else {
					return null;
				}
			});

			FrameworkUnitTestAssertion.AssertNotNull(folderDeleted, "Fail : Folder '{0}' still present after deletion", folderName);
		}
	}
}
