/*
 * An NUnit UI test that logs in through a Selenium driver, expands a folder tree path, opens the
 * folder view, clicks Edit Flow and checks that a dialog titled Information appears. A one-time
 * setup checks the Selenium configuration before the test runs, and each page element is found by
 * running jQuery in the browser inside a wait.
 */
using System;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;

using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
	public class WebFlowTests
	{
		[OneTimeSetUp]
		public void Init()
		{
            WebTestsHelper.CheckIfSelenimumIsConfigured();
		}
		
		[Test]
		public void EditFlowActionTest()
		{
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
				WebDriverWait wait = new WebDriverWait(driver,TimeSpan.FromSeconds(60));

				FolderTreeCommandHandler folderTree = new FolderTreeCommandHandler(driver);
				folderTree.Expand("Unit Tests")
				          .Expand("UI Testing")
				          .Click("CloseButton")
				          .Execute();

				// Reads entityid from the div around the table that holds the span whose trimmed
				// HTML is exactly closeButton; the lookup yields null when the driver cannot run
				// scripts.
				string entityId = wait.UntilWithoutTimeout(d =>
				{
					var js = d as IJavaScriptExecutor;

	                return js == null 
						? null 
						: (string)js.ExecuteScript("return $('span').filter(function(){return $.trim($(this).html())=='closeButton'}).closest('table').closest('div').attr('entityid')");
	            });

				//Folder view
				var folderView = wait.UntilWithoutTimeout(d =>
				{
					var js = d as IJavaScriptExecutor;

					return js == null 
						? null 
						: (IWebElement)js.ExecuteScript("return $('#SubPages-CNT div.CurrentFolderItems a').filter(function(){return $.trim($(this).html())=='Folder View'})[0]");
	            });

				folderView.Click();

				//Edit Flow
				var editFlowButton = wait.UntilWithoutTimeout(d =>
				{
					var js = d as IJavaScriptExecutor;

					return js == null 
						? null 
						: (IWebElement)js.ExecuteScript("return $('.reportActions ul li a span').filter(function(){return $.trim($(this).html())=='Edit Flow'})[0]");
	            });

				editFlowButton.Click();

				//Warning
				var warningLabel = wait.UntilWithoutTimeout(d =>
				{
					return d.FindElement(By.ClassName("ui-dialog-title"));
	            });

				// Checks the dialog title element before its Text is compared, so a missing dialog
				// reports its own message.
				FrameworkUnitTestAssertion.AssertNotNull(warningLabel,"Edit Flow is not working correctly");
				FrameworkUnitTestAssertion.Assert(warningLabel.Text == "Information", "Edit Flow did not generate the Silverlight Warning");

			});
		}
    }
}
