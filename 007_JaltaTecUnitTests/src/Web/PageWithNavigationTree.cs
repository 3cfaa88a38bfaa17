/*
 * Selenium UI tests for navigation-tree controls on the page named PageWithNavigationTree. Each
 * test logs in and calls GoToPage, which expands Unit Tests > UI Testing in the folder tree and
 * opens that page. The test then finds a tree inside a section with a fixed id. The first test
 * expands a node and follows a link, the second checks that a tree built from a given root folder
 * shows an expected node, and the third follows a link and looks for the target folder's element.
 */
namespace JaltaTec.UnitTests.Web
{
	using TorveNor.Utilities.FrameworkUnitTests;
	using NUnit.Framework;
	using OpenQA.Selenium;
	using OpenQA.Selenium.Remote;
	using OpenQA.Selenium.Support.UI;
	using Extenders;
	using System;

	/// <summary>
	/// Page with navigation tree client test cases
	/// </summary>
	[TestFixture]
	public class PageWithNavigationTree
	{
		/// <summary>
		/// Setup the Selenium Environment.
		/// </summary>
		[OneTimeSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		/// <summary>
		/// Page with navigation tree test.
		/// </summary>
		[Test]
		public void PageWithNavigationTreeTest()
		{
			WebTestRunner.LoginUserAndRunTest(driver =>
			{
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				GoToPage(waitableDriver, driver);
				IWebElement navigationTree = waitableDriver.GetElementByCssSelector("div#44ca8139-7978-46ff-8b4d-30ceac23c9b5 nav.jstree-TreeSimple-OnAlternate", false);
				FrameworkUnitTestAssertion.AssertNotNull(navigationTree, "Unable to find navigation tree on page.");

				// Targets the jstree icon of the list item with this folder id. The node is
				// expanded before the 'Unit Tests ' entry is searched for in the same section.
				IWebElement expand = waitableDriver.GetElementByCssSelector("div#44ca8139-7978-46ff-8b4d-30ceac23c9b5 li[data-folder-id='43a5b706-3f49-11e4-bee1-902b3460db21'] div.firstchild ins.jstree-icon", false);
				FrameworkUnitTestAssertion.AssertNotNull(expand, "Unable to find navigation expand on page.");
				expand.Click();

				IWebElement navigationLink = waitableDriver.GetElementByCssSelector("div#44ca8139-7978-46ff-8b4d-30ceac23c9b5 p:contains('Unit Tests ')", false);
				FrameworkUnitTestAssertion.AssertNotNull(navigationLink, "Unable to find navigationLink on page.");
				navigationLink.Click();

				// The only check that navigation succeeded is that an element with this id is
				// found after the click.
				IWebElement UnitTest = waitableDriver.GetElementById("78450ba4-36e9-428c-a234-acb3b3e55144", false);
				FrameworkUnitTestAssertion.AssertNotNull(UnitTest, "Can not be navigated on unit test folder");
			});
		}

		/// <summary>
		/// Specify root folder id test.
		/// </summary>
		[Test]
		public void SpecifyRootFolderIdTest()
		{
			WebTestRunner.LoginUserAndRunTest(driver =>
			{
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				GoToPage(waitableDriver, driver);
				IWebElement navigationTree = waitableDriver.GetElementByCssSelector("div#0f09bbb6-c35f-4302-99e1-a12b1e5a836c nav.jstree-TreeSimple-OnAlternate", false);
				FrameworkUnitTestAssertion.AssertNotNull(navigationTree, "Unable to find navigation tree with specified root folder id on page.");

				// Only the node's presence is asserted; it is not clicked.
				IWebElement navigationLink = waitableDriver.GetElementByCssSelector("div#0f09bbb6-c35f-4302-99e1-a12b1e5a836c p:contains('Events ')", false);
				FrameworkUnitTestAssertion.AssertNotNull(navigationLink, "Unable to find navigation tree node inside navigation tree with specified root id on page.");
			});
		}

		/// <summary>
		/// Navigations in new window test.
		/// </summary>
		[Test]
		public void NavigationInNewWindowTest()
		{
			WebTestRunner.LoginUserAndRunTest(driver =>
			{
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				GoToPage(waitableDriver, driver);
				IWebElement navigationTree = waitableDriver.GetElementByCssSelector("div#8cee26da-142c-4fde-a5fe-25c523ab2229 nav.jstree-TreeSimple-OnAlternate", false);
				FrameworkUnitTestAssertion.AssertNotNull(navigationTree, "Unable to find navigation tree on page.");

				// Unlike the first test, no node is expanded before the click, yet the same folder
				// element id is expected afterwards.
				IWebElement navigationLink = waitableDriver.GetElementByCssSelector("div#8cee26da-142c-4fde-a5fe-25c523ab2229 p:contains('Unit Tests ')", false);
				FrameworkUnitTestAssertion.AssertNotNull(navigationLink, "Unable to find navigationLink on page.");
				navigationLink.Click();

				IWebElement UnitTest = waitableDriver.GetElementById("78450ba4-36e9-428c-a234-acb3b3e55144", false);
				FrameworkUnitTestAssertion.AssertNotNull(UnitTest, "Unable to find folder in new window on page.");
			});
		}

		/// <summary>
		/// Goes to page.
		/// </summary>
		/// <param name="waitableDriver">The waitable driver.</param>
		/// <param name="driver">The driver.</param>
		private void GoToPage(WebDriverWait waitableDriver, RemoteWebDriver driver)
		{
			FolderTreeCommandHandler commandHandler = new FolderTreeCommandHandler(driver);
			// CloseButton is clicked after the two expansions, and the page is then opened by name
			// through ClickOnSelectedPage.
			commandHandler.Expand("Unit Tests").Expand("UI Testing").Click("CloseButton").Execute();
			var exceptionHolder = new ExceptionHolder();
			WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, exceptionHolder, "PageWithNavigationTree");
		}
	}
}
