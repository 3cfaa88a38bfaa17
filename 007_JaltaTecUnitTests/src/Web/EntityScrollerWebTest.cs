/*
 * This test opens the EntityScrollerPage and checks that the entity scroller has rendered entries.
 * It first polls until at least one div.entityScroller exists. Then it counts the p elements
 * inside and requires more than zero.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web
{
	[FrameworkUnitTestCategory("Page Controls")]
	[TestFixture]
	internal class EntityScrollerWebTest
	{
		[OneTimeSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		[Test]
		public void EntityScrollerTest()
		{
			WebTestRunner.LoginUserAndRunTest(driver =>
			{
				WebDriverWait testWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
				folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("CloseButton").Execute();
				WebElementHelper.ClickOnSelectedPage(testWait, driver, "EntityScrollerPage");
				// The string "loaded" is only a non-null signal to end the wait. A count of 0
				// returns null and keeps the poll running.
				string status = testWait.UntilWithoutTimeout(d =>
				{
					if (d as IJavaScriptExecutor != null)
					{
						var data = driver.ExecuteScript($"return $('div.entityScroller').length");
						if (Convert.ToInt32(data) == 0)
						{
							return null;
						}
						return "loaded";
					}
					return null;
				});
				FrameworkUnitTestAssertion.AssertNotNull(status, "Entities for EntityScroller is not loaded correctly.");
				// Unlike the container check, this count is read once without waiting, so the
				// entries must already be present when the container appears.
				var dataCount = driver.ExecuteScript($"return $('div.entityScroller p').length");
				FrameworkUnitTestAssertion.Assert(Convert.ToInt32(dataCount) > 0, $"Entities for EntityScroller is not loaded correctly.Expected>'0', Actual:{Convert.ToInt32(dataCount)}");
			});
		}
	}
}
