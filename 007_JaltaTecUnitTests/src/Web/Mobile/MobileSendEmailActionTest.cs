/*
 * Checks that the Send Folder URL in Email action opens a form with its expected labels and
 * controls in the mobile UI. The test walks the folder tree with MobileFolderTreeCommandHandler
 * and opens an item chosen by a fixed entity id. It then waits for the actions panel, runs Manage
 * and its sub-action, and waits for the action page before it asserts the header and each field.
 * OK and Cancel are only checked for presence and never clicked, so the form is left unsubmitted.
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
	internal class MobileSendEmailActionTest
	{
		/// <summary>
		/// Runs once before the fixture's tests to check the Selenium configuration.
		/// </summary>
		[OneTimeSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}
		
		[Test]
		public void SendFolderIdInEmail() 
		{
			WebTestRunner.RunMobileTest(driver =>
			{
				var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				
				var mobileFolderCommandHandler = new MobileFolderTreeCommandHandler(waitableDriver);

				mobileFolderCommandHandler.ClickOnFolderContainer();

				MobileHelper.AssertSearchElement(waitableDriver);

				mobileFolderCommandHandler.Expand("Unit Tests").Click("UI Testing").Execute();

				var reportDesignerFolder = waitableDriver.GetElementByCssSelector("[data-entity-id='2ad11044-d483-11e4-b04f-e137731852c4']", false);
				FrameworkUnitTestAssertion.AssertNotNull(reportDesignerFolder, "Fail : 'Report Designer' folder not found");
				reportDesignerFolder.Click();

				// Polls until jQuery reports that #actions carries ui-panel-open. When the driver
				// cannot run script, the condition returns false and is never met.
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

				MobileHelper.AssertAndClickFolderSubAction(waitableDriver, "Send Folder URL in Email");

				// Waits until the action page container gains its action-Page-CNT class, so the
				// header and form are read only after the page has switched.
				waitableDriver.UntilWithoutTimeout(d =>
				{
					IJavaScriptExecutor js = d as IJavaScriptExecutor;
					if (js != null)
					{
						return (bool)js.ExecuteScript(string.Format("return $('#Page-CNT-action-mob').hasClass('action-Page-CNT')"));
					}
					return false;
				});

				MobileHelper.AssertHeaderTitleOfRunEntity(waitableDriver, "Send Folder URL in Email");

				// :contains is a substring match, so any left-hand label cell whose text includes
				// 'To:' satisfies this lookup. Each label is checked together with the control
				// beside it.
				var toLabel = waitableDriver.GetElementByCssSelector("td.addsection-leftDiv:contains('To:')", false);
				FrameworkUnitTestAssertion.AssertNotNull(toLabel, "Fail : 'To' Label not found");

				var toEmailTextbox = waitableDriver.GetElementById("to", false);
				FrameworkUnitTestAssertion.AssertNotNull(toEmailTextbox, "Fail : 'To Textbox' not found");

				var subjectLabel = waitableDriver.GetElementByCssSelector("td.addsection-leftDiv:contains('Subject:')", false);
				FrameworkUnitTestAssertion.AssertNotNull(subjectLabel, "Fail : 'Subject' Label not found");

				var subjectTextbox = waitableDriver.GetElementById("subject", false);
				FrameworkUnitTestAssertion.AssertNotNull(subjectTextbox, "Fail : 'Subject Textbox' not found");

				var messageLabel = waitableDriver.GetElementByCssSelector("td.addsection-leftDiv:contains('Message:')", false);
				FrameworkUnitTestAssertion.AssertNotNull(messageLabel, "Fail : 'Message' Label not found");

				var messageTextbox = waitableDriver.GetElementById("htmlEditor", false);
				FrameworkUnitTestAssertion.AssertNotNull(messageTextbox, "Fail : 'Message Textbox' not found");

				var okButton = waitableDriver.GetElementById("btOK", false);
				FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : 'OK' Button not found");

				var cancelButton = waitableDriver.GetElementById("btCancel", false);
				FrameworkUnitTestAssertion.AssertNotNull(cancelButton, "Fail : 'Cancel' Button not found");
			});
		}

	}
}
