/*
 * Logs in through the desktop web UI and checks the System > Administration and Modules folders.
 * One FolderTreeCommandHandler is reused throughout: before each new path it is cleared and given
 * as context a folder returned by an earlier Execute. This lets later steps start from System or
 * Administration instead of the root. After each folder opens, the test checks for an error dialog
 * and then waits for the elements it expects: the System Tools grid link, the report viewer, and a
 * module block with an "Install Module" action.
 */
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web
{
	[TestFixture]
	public class ModulesFolderReportWebTest
	{
		[OneTimeSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();		
		}

		[Test]
		public void SystemFolders()
		{
			WebTestRunner.LoginUserAndRunTest((driver) =>
			{
				var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				var commandHandler = new FolderTreeCommandHandler(driver);
				// The expanded System folder is kept so later paths can use it as their starting
				// context.
				var systemFolder = commandHandler.Expand("System").Execute();

				// administration test - system tools option
				var administrationFolder = commandHandler.Clear().SetContext(systemFolder).Click("Administration").Execute();
				// The view modes panel appearing is taken as the sign that the Administration
				// folder has loaded.
				var viewModes = waitableDriver.UntilWithoutTimeout(d => d.FindElement(By.ClassName("HeaderViewModesPanel")));
				FrameworkUnitTestAssertion.AssertNotNull(viewModes, "Not found");

				WebElementHelper.DetectErrorDialog(driver, "Administration");

				var systemToolsList = waitableDriver.UntilWithoutTimeout(d =>
				{
					// The search is limited to the jqGrid body, so "System Tools" must be a grid
					// row and not a tree node.
					var itemList = d.FindElement(By.ClassName("ui-jqgrid-bdiv"));
					return itemList.FindElement(By.LinkText("System Tools"));
				});
				FrameworkUnitTestAssertion.AssertNotNull(systemToolsList, "Entity 'System Tools' not present on the Administration folder");

				// modules folder test
				var administrationOfSystemFolder =
					commandHandler.Clear().SetContext(systemFolder).Expand("Administration").Execute();

				// Starts from the expanded Administration folder returned just above.
				var modulesFolder = commandHandler.Clear().SetContext(administrationOfSystemFolder).Click("Modules").Execute();
				WebElementHelper.DetectErrorDialog(driver, "Modules");

				var reportBlurbViewerDataList =
					waitableDriver.UntilWithoutTimeout(d => d.FindElement(By.ClassName("reportBlurbViewerData")));
				FrameworkUnitTestAssertion.AssertNotNull(reportBlurbViewerDataList, "'Blurb View Report' not found on the Modules Folder");

				// One module's report block is looked up by its fixed element id.
				var id =
					waitableDriver.UntilWithoutTimeout(d =>
						d.FindElement(By.Id("textReportDIv_DecisionsActiveDirectory")));
				FrameworkUnitTestAssertion.AssertNotNull(id, "Id for 'Decisions.Active Directory' not found on the Modules Folder");

				var installModule = waitableDriver.UntilWithoutTimeout(d =>
				{
					var jsExe = d as IJavaScriptExecutor;
					// The span must sit inside that block's left-center div, and its trimmed text
					// must equal 'Install Module' exactly.
					return jsExe?.ExecuteScript("return $(\"#textReportDIv_DecisionsActiveDirectory\").find(\"div[class='Display_In_Left_Center_Of_Div']\").find(\"span[class='Action-text-center']\").filter(function(){{return $.trim($(this).text())=='Install Module'}})[0]") as IWebElement;
				});
				FrameworkUnitTestAssertion.AssertNotNull(installModule, "'Install Modules' Button not found in 'Decisions.Active Directory' on the Modules Folder");

			});
		}
	}
}
