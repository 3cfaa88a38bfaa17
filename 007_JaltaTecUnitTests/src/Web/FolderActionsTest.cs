/*
 * Checks that right-clicking a folder and left-clicking its selection triangle lead to different
 * screens, and that the left click opens an action panel offering 'Add Designer Folder'. After
 * login, WebTestRunner runs the static delegate with the driver. The delegate shares one 60-second
 * wait across every lookup. It finds elements through jQuery scripts, and each script returns null
 * when nothing matches.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web
{
	[TestFixture]
	internal class FolderActionsTest
	{
		[OneTimeSetUp]
		public void Init()
		{
			// Runs once before any test in the fixture, so a missing Selenium setup stops the
			// whole fixture.
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		private static readonly Action<RemoteWebDriver> FolderActionsTestAction = delegate(RemoteWebDriver driver)
		{
			driver.Manage().Window.Maximize();
			var webDriverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60.0));
			new FolderTreeCommandHandler(webDriverWait, driver).Click("System").Execute();
			// The script returns the first folder label whose trimmed HTML is exactly 'Unit
			// Tests'. A driver that cannot run scripts yields null, which leaves the wait
			// condition unmet.
			IWebElement unitTestsFolder = webDriverWait.UntilWithoutTimeout<IWebElement>((IWebDriver d) => (d as IJavaScriptExecutor) != null ? (IWebElement)((IJavaScriptExecutor)d).ExecuteScript("return $('span.Action-text-center p').filter(function(){return $.trim($(this).html())=='Unit Tests'})[0]", new object[0]) : null);
			FrameworkUnitTestAssertion.AssertNotNull(unitTestsFolder, "Unable to find unit test folder.");
			var actions = new Actions(driver);
			// The pointer moves onto the folder before the context click so that the right-click
			// lands on it.
			actions.MoveToElement(unitTestsFolder).ContextClick(unitTestsFolder).Build().Perform();
			IWebElement systemInformationHeader = webDriverWait.UntilWithoutTimeout<IWebElement>((IWebDriver d) => (d as IJavaScriptExecutor) != null ? (IWebElement)((IJavaScriptExecutor)d).ExecuteScript("return $('section.SilverPartSection h3').filter(function(){return $.trim($(this).html())=='System information'})[0]", new object[0]) : null);
			FrameworkUnitTestAssertion.AssertNotNull(systemInformationHeader, "after right click on folder,navigation happen.");
			new FolderTreeCommandHandler(webDriverWait, driver).Click("Unit Tests").Execute();
			// Finds the triangle inside whichever tree node currently has the jstree-selected
			// class.
			IWebElement selectedFolder = webDriverWait.UntilWithoutTimeout<IWebElement>((IWebDriver d) => (d as IJavaScriptExecutor) != null ? (IWebElement)((IJavaScriptExecutor)d).ExecuteScript("return $('div.jstree-selected a em.triangle')[0]", new object[0]) : null);
			FrameworkUnitTestAssertion.AssertNotNull(selectedFolder, "Unable to find  folder.");
			selectedFolder.Click();
			// On each poll, if no 'ul.Menu-Alternate' is visible yet, the condition clicks the
			// triangle again and returns null so the wait keeps polling. The string "opened" is
			// only a non-null marker of success.
			string text = webDriverWait.UntilWithoutTimeout<string>(delegate(IWebDriver d)
			{
				var javaScriptExecutor = d as IJavaScriptExecutor;
				if (javaScriptExecutor == null)
				{
					return null;
				}
				// The script returns the length as a boxed number, so Convert.ToInt32 is used
				// instead of a cast.
				object visibleMenuCount = javaScriptExecutor.ExecuteScript("return $('ul.Menu-Alternate:visible').length", new object[0]);
				if (Convert.ToInt32(visibleMenuCount) == 0)
				{
					selectedFolder.Click();
					return null;
				}
				return "opened";
			});
			FrameworkUnitTestAssertion.AssertNotNull(text, "Unable to open action panel after click on 'Unit Tests' folder.");
			// The search covers only visible menu containers, so entries from a hidden menu cannot
			// match.
			IWebElement addDesignerFolderAction = webDriverWait.UntilWithoutTimeout<IWebElement>((IWebDriver d) => (d as IJavaScriptExecutor) != null ? (IWebElement)((IJavaScriptExecutor)d).ExecuteScript("return $('div.menu-container:visible a span').filter(function(){return $.trim($(this).html())=='Add Designer Folder'})[0]", new object[0]) : null);
			FrameworkUnitTestAssertion.AssertNotNull(addDesignerFolderAction, "Actions are not same,Unable to find action 'Add Designer Folder' after click on 'Unit Tests' folder.");
		};

		[Test]
		public void CheckFolderActionsAppearingOnRightAndLeftClickAreSame()
		{
			WebTestRunner.LoginUserAndRunTest(FolderActionsTestAction, null, true, null, "admin@company.example", "admin");
		}
	}
}
