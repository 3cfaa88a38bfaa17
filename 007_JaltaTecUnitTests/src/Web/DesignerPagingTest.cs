/*
 * This test checks that the designer page's pager reaches its last page and that at least one
 * visible designer item is shown there. It sets a fixed window size and opens the Flow Testing
 * item. Then it waits for the Tiles page and the pager, clicks the enabled last-page control and
 * asserts a visible item. Each lookup runs a jQuery script and polls through UntilWithoutTimeout,
 * where a null result means "keep waiting".
 */
using System;
using System.Drawing;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web
{
	[FrameworkUnitTestCategory("Designer Page", "Page Bar")]
	[TestFixture]
	internal class DesignerPagingTest
	{
		/// <summary>
		/// Runs the Selenium configuration check once, before any test in the fixture.
		/// </summary>
		[OneTimeSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		[Test]
		public void AfterMinimiseCheckWhetherDataIsPresetOnEachPage()
		{
			WebTestRunner.LoginUserAndRunTest(driver =>
			{
				// The test always runs at this fixed window size of 1075 by 700.
				driver.Manage().Window.Size = new Size(1075, 700);
				WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
				folderTreeCommandHandler.Expand("Unit Tests").Click("Flow Testing").Execute();
				WebElementHelper.CheckVisibility(wait, "div.FormSpinnerContainer");
				WebElementHelper.DetectLoadingOverlay(wait, "#loading-overlay");
				WebElementHelper.ClickOnSelectedPage(wait, driver, "Tiles");
				// The script returns the first pager div, or undefined when none exists yet, which
				// keeps the wait polling.
				var staleElem = wait.UntilWithoutTimeout(d => d as IJavaScriptExecutor != null ? (IWebElement) ((IJavaScriptExecutor)d).ExecuteScript("return $('div.Designer-Pager')[0]") : null);
				FrameworkUnitTestAssertion.AssertNotNull(staleElem, "designerElement not found");
				// The element found above is polled again until it is both displayed and enabled;
				// being present in the page is not enough.
				var designerElement = wait.UntilWithoutTimeout(d =>
				{
					if (staleElem.Displayed && staleElem.Enabled)
					{
						return staleElem;
					}
					return null as IWebElement;
				});
				FrameworkUnitTestAssertion.AssertNotNull(designerElement, "designer pager is either disabled or not displayed");
				// The -enable class is part of the selector, so only a last-page control carrying
				// that class is matched.
				var firstPage = wait.UntilWithoutTimeout(d => d as IJavaScriptExecutor != null ? (IWebElement) ((IJavaScriptExecutor)d).ExecuteScript("return $('span.LastPage-At-DesignerPager-enable')[0]") : null);
				FrameworkUnitTestAssertion.AssertNotNull(firstPage, "Unable to find last page at designer pager");
				firstPage.Click();
				// The first visible designerItem after the click counts as proof that the last
				// page holds data.
				var data = wait.UntilWithoutTimeout(d =>
				{
					if (d as IJavaScriptExecutor != null)
					{
						return (IWebElement) ((IJavaScriptExecutor)d).ExecuteScript("return $('div.designerItem:visible')[0]");
					}
					return null as IWebElement;
				});
				FrameworkUnitTestAssertion.AssertNotNull(data, "No element found on last page.");
			});
		}
	}
}
