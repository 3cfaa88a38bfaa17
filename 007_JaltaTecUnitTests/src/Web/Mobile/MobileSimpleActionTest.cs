/*
 * Opens a designer project item from the UI Testing folder in the mobile UI. It checks that Get
 * Designer Project ID shows its label and an id field holding a fixed value, then closes the
 * dialog with OK. Navigation, the actions-panel wait and the Manage sub-action follow the same
 * sequence of MobileFolderTreeCommandHandler and MobileHelper calls as the other mobile action
 * tests.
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
	public class MobileSimpleActionTest
	{
		[OneTimeSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		[Test]
		public void GetUniqueId()
		{
			WebTestRunner.RunMobileTest(driver =>
			{
				var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

				var mobileFolderCommandHandler = new MobileFolderTreeCommandHandler(waitableDriver);

				mobileFolderCommandHandler.ClickOnFolderContainer();

				MobileHelper.AssertSearchElement(waitableDriver);

				mobileFolderCommandHandler.Expand("Unit Tests").Click("UI Testing").Execute();

				// The item list is searched only after the folder panel has closed.
				MobileHelper.WaitUntilLeftFolderPanelIsClosed(waitableDriver, "folder");

				// The :contains text has two spaces before the bracket and is a substring match,
				// so it must follow the page's label spacing exactly.
				var folderSimpleFlowTest = waitableDriver.GetElementByCssSelector(string.Format("a.ui-link-inherit:contains('SimpleFlowTest  [Designer Project]')"), false);
				FrameworkUnitTestAssertion.AssertNotNull(folderSimpleFlowTest, "Fail : 'Simple Flow Test' Designer Folder not found");
				folderSimpleFlowTest.Click();

				// Waits for the #actions panel to open. A driver that cannot run script returns
				// false and keeps the wait going.
				waitableDriver.UntilWithoutTimeout(d =>
				{
					IJavaScriptExecutor js = d as IJavaScriptExecutor;
					if (js != null)
					{
						return (bool)js.ExecuteScript(string.Format("return $('#actions').hasClass('ui-panel-open')"));
					}
					return false;
				});

				MobileHelper.AssertAndClickFolderAction(waitableDriver, "Manage");

				MobileHelper.AssertAndClickFolderSubAction(waitableDriver, "Get Designer Project ID");

				MobileHelper.AssertHeaderTitleOfRunEntity(waitableDriver, "Get Designer Project ID");

				var NameLabel = waitableDriver.GetElementByCssSelector("div.GSAH-label:contains('Designer Project ID')", false);
				FrameworkUnitTestAssertion.AssertNotNull(NameLabel, "Fail : 'Designer Project Id' label missing");

				// Passes only if a visible element has a value attribute equal to this fixed id.
				// Any other id fails with the 'Id' not match message.
				var otUniqueId = waitableDriver.GetElementByCssSelector(string.Format("[value='4ab83a8f-a861-11e4-9f9e-005056c00008']:visible"), false);
				FrameworkUnitTestAssertion.AssertNotNull(otUniqueId, "Fail : 'Id' not match");

				var okButton = waitableDriver.GetElementByCssSelector("[id^='btOK']", false);
				FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : 'Ok Button' not found");
				okButton.Click();
			});
		}
	}
}
