/*
 * Opens the "Set Look and Feel" dialog for a folder. It clicks each folder path segment in order
 * in the folder tree, clearing the pending command and waiting for a reload after each click. It
 * then right-clicks the last segment, waits for the loading overlay, and picks Manage, then Set
 * Look and Feel, returning the dialog element. Assertions report a wrong folder path or a missing
 * dialog.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using System.Collections.Generic;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
	public class SetLookAndFeelDialog
	{
		public static IWebElement OpenDialog(RemoteWebDriver driver, List<string> folderPath)
		{
			WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
			FolderTreeCommandHandler folderTree = new FolderTreeCommandHandler(driver);
			IWebElement folder = null;
			// Segments are clicked from root to leaf, and folder keeps only the last click's
			// result, so the null check covers the final segment; an empty list leaves folder
			// null.
			folderPath.ForEach(path =>
			{
				folder = folderTree.Click(path).Execute();
				folderTree.Clear();
				Designers.DesignerTestHelper.WaitReloading(driver);
			});
			FrameworkUnitTestAssertion.AssertNotNull(folder, "Fail : Wrong folder Path");
			// The context menu is opened on the last segment; for the path ["A", "B"], "B" is
			// right-clicked.
			folderTree.ContextClick(folderPath[folderPath.Count - 1]).Execute();
			WebElementHelper.DetectLoadingOverlay(wait, "#loading-overlay");
			WebElementHelper.ClickContextMenuItem(wait, "Manage", false);
			WebElementHelper.ClickContextSubMenuItem(wait, "Set Look and Feel", false);
			IWebElement setDialog = WebElementHelper.GetDialogByTitle(wait, "Set Look and Feel", fail: true);
			FrameworkUnitTestAssertion.AssertNotNull(setDialog, "Fail : Dialog 'Set Look and Feel' not found.");
			return setDialog;
		}
	}
}
