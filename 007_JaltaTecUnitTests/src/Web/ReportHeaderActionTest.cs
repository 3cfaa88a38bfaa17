/*
 * Opens the report header's Actions menu, collapses the header, then opens Actions again, to check
 * that the menu still appears after collapsing. Links are found by jQuery scripts run through the
 * driver. Each found element is asserted non-null before it is clicked, so a failure message names
 * the step that broke.
 */
using System;
using OpenQA.Selenium;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Remote;
using NUnit.Framework;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web
{
	[TestFixture]
	class ReportHeaderActionTest
	{
		[OneTimeSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		[Test]
		public void CheckWhetherActionsIsWorkingAftercollaping()
		{
			WebTestRunner.LoginUserAndRunTest(delegate (RemoteWebDriver driver) 
			{
				#region Wait for actions menu button to appear
				var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				// Forces the bottom menu section visible by setting display:block, and returns the
				// raw DOM element. When nothing matches, [0] gives undefined, which comes back to
				// C# as null.
				var headerMenuLink = waitableDriver.UntilWithoutTimeout(d => (IWebElement)(d as IJavaScriptExecutor)?.ExecuteScript("return $('div.Section-bot-menu').css('display','block')[0]"));
				#endregion
			
				// Matches a header link by its own text only: clone() and children().remove()
				// strip nested elements first. So a link reading Actions followed by a child span
				// holding 3 yields "Actions" after trimming and matches, while text inside
				// children never matches.
				var actionsLink = waitableDriver.UntilWithoutTimeout(d => (IWebElement)(d as IJavaScriptExecutor)?.ExecuteScript("return $('.Headerheightbig li a').filter(function(){return $.trim($(this).clone().children().remove().end().text())=='Actions'})[0]"));
				FrameworkUnitTestAssertion.AssertNotNull(actionsLink ,"Unable to find actions link.");
				actionsLink.Click();
				var newActionsMenu =waitableDriver.GetElementByCssSelector("div.temporaryheaderActionMenu");
				FrameworkUnitTestAssertion.AssertNotNull(newActionsMenu ,"Actions are not showing after click on actions link.");
				var collpaseLink = waitableDriver.UntilWithoutTimeout(d => (IWebElement)(d as IJavaScriptExecutor)?.ExecuteScript("return $('.Headerheightbig li a').filter(function(){return $.trim($(this).clone().children().remove().end().text())=='Collapse'})[0]"));
				FrameworkUnitTestAssertion.AssertNotNull(collpaseLink ,"Unable to find Collapse link.");
		        collpaseLink.Click();
				// Looks the link up again after collapsing instead of reusing actionsLink, so the
				// click targets whatever Actions link the collapsed header currently shows.
				var actionLink2 =waitableDriver.UntilWithoutTimeout(d => (IWebElement)(d as IJavaScriptExecutor)?.ExecuteScript("return $('.Headerheightbig li a').filter(function(){return $.trim($(this).clone().children().remove().end().text())=='Actions'})[0]"));
				FrameworkUnitTestAssertion.AssertNotNull(actionLink2 ,"Unable to find actions link.");
				actionLink2.Click();
				var newActionsMenu1 =waitableDriver.GetElementByCssSelector("div.temporaryheaderActionMenu");
				FrameworkUnitTestAssertion.AssertNotNull(newActionsMenu1 ,"Actions are not showing after click on actions link.");
			});
		}
	}
}
