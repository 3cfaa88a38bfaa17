/*
 * Opens System > Security > Accounts on mobile and checks the header title and a specific account
 * entry in the list. It then opens the left folder panel and steps back twice.
 * GetBackButtonAndClick does one back step: it asserts that the panel container exists, then finds
 * and clicks the back link inside it.
 */
using System;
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
    /// System Folder Unit Test
    /// </summary>
	[TestFixture]
	public class SystemFolderMobileTest
	{
        /// <summary>
		/// This is Setup method for Web test case.
        /// </summary>
		[OneTimeSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		/// <summary>
		/// Checking For missing system folder through mobile.
		/// </summary>
		[Test]
		public void MissingSystemFolderMobileTest()
		{
			WebTestRunner.RunMobileTest((driver) =>
			{
				WebDriverWait driverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				var commandHandler = new  MobileFolderTreeCommandHandler(driverWait);
				commandHandler.ClickOnFolderContainer();
				MobileHelper.AssertSearchElement(driverWait);

				// Each Expand walks one level of the tree path, and Click picks the leaf; Execute
				// then runs the whole chain.
				commandHandler.Expand("System").Expand("Security").Click("Accounts").Execute();
                MobileHelper.WaitUntilLeftFolderPanelIsClosed(driverWait, "folder");
				MobileHelper.AssertHeaderTitleOfRunEntity(driverWait, "Accounts");

				// The selector text includes the "[Account]" suffix, so only the account-typed
				// entry with that label matches.
				IWebElement account = driverWait.GetElementByCssSelector("a.ui-link-inherit:contains('admin@company.example  [Account]')");
				FrameworkUnitTestAssertion.AssertNotNull(account, "Fail : 'admin@company.example' not found");

				IWebElement folderButton = driverWait.GetElementById("dec-folder-button");
				FrameworkUnitTestAssertion.AssertNotNull(folderButton, "Fail : 'Folder Icon' not found");
				folderButton.Click();
				// A fixed two-second pause comes before the panel-open wait.
				Thread.Sleep(TimeSpan.FromSeconds(2));
				MobileHelper.WaitUntilLeftFolderPanelGetOpen(driverWait, "folder");

				// Each call looks the back button up again rather than reusing one element, so
				// every step finds the link currently in the panel.
				GetBackButtonAndClick(driverWait);
				GetBackButtonAndClick(driverWait);
			});
		}

		private void GetBackButtonAndClick(WebDriverWait waitableDriver)
		{
			// The container lookup only serves as an assertion; the back link is found by its own
			// selector.
			IWebElement folderButton = waitableDriver.GetElementByCssSelector("[id='folder']");
			FrameworkUnitTestAssertion.AssertNotNull(folderButton, "Fail : 'left' not found");

			IWebElement backButton = waitableDriver.GetElementByCssSelector("div#folder a.back-button");
			FrameworkUnitTestAssertion.AssertNotNull(backButton, "Fail : Back button not found"); backButton.Click();
		}
	}
}
