/*
 * Navigates to a test report, opens a navigation link and then a grid action, and checks that the
 * navigation layer opened by that action goes away once a folder entity is picked. The test treats
 * a captured element going stale as the sign that the page changed. It does this twice: once for
 * the report viewer before navigating, and once for the navigation layer after the final click.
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
	public class ReportNavigationTest
	{
		[OneTimeSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		[Test]
		public void IsLayerClosedAfterNavigation()
		{
			WebTestRunner.LoginUserAndRunTest(delegate (RemoteWebDriver driver)
			{

				var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				#region Which project would like
				// Captured before navigating, so that the wait below can tell the old report
				// content has been replaced when this element goes stale.
				var staleReferenceElement = waitableDriver.GetElementByCssSelector("#Page-CNT .reportViewerData");
				var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
				folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("NavigationTest").Execute();
				#endregion
				waitableDriver.UntilWithoutTimeout(s=> staleReferenceElement.IsStale());
				var folderHolder = waitableDriver.GetElementByCssSelector("a[data-folder-page-name='ReportNavigation']");
                FrameworkUnitTestAssertion.AssertNotNull(folderHolder, "Report navigation link not found");
				folderHolder.Click();

				// Finds the grid action whose trimmed text is exactly Child Designer. The script
				// returns null while nothing matches.
				var designerEntityGroup = waitableDriver.UntilWithoutTimeout(d => (IWebElement)(d as IJavaScriptExecutor)?.ExecuteScript(
					"return $(\".DefaultGridAction\").filter(function(){{return $.trim($(this).text())=='Child Designer'}})[0]"));

				#region Check designer project
				FrameworkUnitTestAssertion.AssertNotNull(designerEntityGroup, "Designer project element not found on the report.");
				#endregion
				designerEntityGroup.Click();

				// after we complete the workflow with the navigation the layer should be irrelevant.. 
				// if it still awaits something, then there is a problem.
				var navigationLayer = waitableDriver.UntilWithoutTimeout(d => d.FindElement(By.ClassName("NavigationLayer")));

				#region Check folder entityfor navigation
				var folderEntity = waitableDriver.GetElementByCssSelector("[entityid='1c492c7f-df8a-11e4-8c22-902b34b3ba26'] .designerGroupElement");
				FrameworkUnitTestAssertion.AssertNotNull(folderEntity, "Folder entity not present.");
				#endregion
				folderEntity.Click();
				// Uses its own 5-second wait instead of the 60-second one. The assertion passes
				// only if the layer element captured earlier has gone stale after the folder
				// entity click.
				FrameworkUnitTestAssertion.Assert( new WebDriverWait(driver, TimeSpan.FromSeconds(5)).UntilWithoutTimeout(s=> navigationLayer.IsStale()), "Navigation layer exist.");
           });
		}
	}
}
