using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Common.Action;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Dialogs.Controls;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.Folder_Behavior_Test
{
	[TestFixture]
	public class FolderBehaviorActionWebTest
	{
		/// <summary>
		/// Create foldre with name ACTION-TEST-FOLDER which will used for all test case on this file and give it path (SELENIUM/Unit Tests/Testing Folder Action)
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			// Runs once before every test in this fixture.
			WebTestsHelper.CheckIfSelenimumIsConfigured();
			var orm = new ORM<Folder>();
			// Creating the folder only when the fetch returns null keeps reruns from storing a
			// duplicate with the same id.
			if (orm.Fetch("ACTION-TEST-FOLDER",false) == null)
			{
				var folder = new Folder();
				folder.EntityFolderID = "43a5b706-3f49-11e4-bee1-902b3460db21";
				folder.FolderID = "ACTION-TEST-FOLDER";
				folder.EntityName = "Testing Folder Action";
				// The stored full type name links the folder to ActionTestFolderBehavior, which
				// supplies the actions the tests click.
				folder.FolderBehaviorType = typeof(ActionTestFolderBehavior).FullName;
				folder.Store();
			}
		}
		

		[Test]
		public void OpenAbsoluteUrl()
		{
			WebTestRunner.RunTest((driver) =>
			{
				// Go to the 'Testing Folder Action' folder.
				var homePage = new HomePage(driver, "ACTION-TEST-FOLDER");
				homePage.WaitUntilSpinnerGone();
				var actionBar = new PortalActionsBar(homePage);

				// It will open acion menoy in parent folder as well search folder which show the same action in primary action item.
				actionBar.ActionBar.ClickOnActionByCategory(PageControls.ActionCategory.Primary, "Open Absolute Url");

				// Shift focus to new tab.
				WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver);

				// Get URL of the new portal tab.
				var url = driver.Url;

				// A null or empty URL fails here instead of throwing inside Contains.
				FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(url) && url.Contains("portal-vendor.example"), String.Format("Fail : Url value does not matched. Actual url '{0}' should contain 'portal-vendor.example'.", url));
			});
		}

		[Test]
		public void OpenRelativeUrl()
		{
			WebTestRunner.RunTest((driver) =>
			{
				// Go to the 'Testing Folder Action' folder.
				var homePage = new HomePage(driver, "ACTION-TEST-FOLDER");
				homePage.WaitUntilSpinnerGone();
				var actionBar = new PortalActionsBar(homePage);

				actionBar.ActionBar.ClickOnActionByCategory(PageControls.ActionCategory.Primary, "Open Relative Url Only");

				// Shift focus to new tab.
				WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver);
				// Get enabled web yes.
				var waitableDriver = WebTestsHelper.GetWaitableDriver(driver);
				// Check if action opened a new Portal instance and successfully loaded it.

				var layout = waitableDriver.GetElementByCssSelector("#Page-CNT");
				FrameworkUnitTestAssertion.AssertNotNull(layout, "Portal root layout panel does not loaded after click on the 'Open Relative Url Only' action present on 'Testing Folder Action' folder.");

				// Get URL of new portal tab.
				var url = driver.Url;
				// Both checks are case-insensitive substring matches, so they pass wherever
				// "Primary" or "/H" appears in the URL.
				FrameworkUnitTestAssertion.Assert(url.IndexOf("Primary", StringComparison.OrdinalIgnoreCase) != -1, "Fail: URL does not contain instance name primary");
				FrameworkUnitTestAssertion.Assert(url.IndexOf("/H", StringComparison.OrdinalIgnoreCase) != -1, "Fail: URL does not open in 'H' mode.");

				// Validate that Portal did not get redirected to parent folder.. Go to the 'System' folder.  Folder system page did found when testcase run on server.
				var localWaitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(5));
				// A short five-second wait and a non-required lookup let a missing element return
				// null, which is the expected result here.
				var systemFolder = localWaitableDriver.GetElementByCssSelector("div[folderid='SYSTEM FOLDER']", false);
				//// The ''System' folder found in new window after cliking on 'Open Relative Url' action.
				FrameworkUnitTestAssertion.AssertIsNull(systemFolder, "The 'System' folder found in new window after cliking on 'Open Relative Url' action.");
			});
		}

		[Test]
		public void OpenRelativeUrlWithParameter()
		{
			WebTestRunner.RunTest((driver) =>
			{
				// Use local wait driver instead of portal one wich deactivated.facing issue of exception thrown in both case.
				var localWaitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				// Go to the 'Testing Folder Action' folder.
				var homePage = new HomePage(driver, "ACTION-TEST-FOLDER");
				homePage.WaitUntilSpinnerGone();
				var actionBar = new PortalActionsBar(homePage);

				// Unlike the other actions, this one has no primary display type, so it is reached
				// through the secondary "All" menu.
				actionBar.ActionBar.ClickOnAction(PageControls.ActionCategory.Secondary, "All", "Open Relative Url With Parameter");

				// Shift focus to new tab.
				WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver);

				// Get URL of new portal tab.
				var url = driver.Url;
				// Decoding first lets the expected URL be written with a plain space in "SYSTEM
				// FOLDER".
				url = HttpUtility.UrlDecode(url);
				// The expected path is fixed text, so any change to how the portal builds URLs has
				// to be mirrored here.
				var expectedUrl = Tests.Utilities.Helpers.GetBaseUrl() + "/Primary/StudioH/?FolderId=SYSTEM FOLDER&pageName=System";//This expected value hardcoded so need update it after any chane in portal url.

				// Check if action opened a new Portal instance and successfully loaded it.Portal opened with path configured by user.
				FrameworkUnitTestAssertion.Assert(url.IndexOf(expectedUrl, StringComparison.OrdinalIgnoreCase) != -1, $"Portal got redirected to an incorrect URL." + $"Expected url is '{expectedUrl}' but porrtal redirected to '{url}'");

				// Go to the 'System' folder.Nodes contract are lazy loaded so we have wait for it
				var systemFolder = localWaitableDriver.GetElementByCssSelector("#FoldersTree li .jstree-clicked:contains(System)", false);
				// The sixty-second wait covers the folder tree nodes loading after the page
				// itself.
				FrameworkUnitTestAssertion.AssertNotNull(systemFolder, "The 'System' folder not found in new window after cliking on 'Open Relative Url With Parameter' action.");

			});
		}

		[Test]
		public void RunFlowWithPassEntityIdAsInput()
		{
			WebTestRunner.RunTest((driver) =>
			{
				var localWaitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				// From folder which has custom Action run a flow.
				var homePage = new HomePage(driver, "ACTION-TEST-FOLDER", viewTitle: "List");		
				// This test waits on the portal spinner with a ten-second limit instead of
				// WaitUntilSpinnerGone.
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
				var actionBar = new PortalActionsBar(homePage);
				WebElementHelper.ClickOnDatatypes(homePage, driver, "Run Flow With Entity ID", true);

				var currentform=localWaitableDriver.GetElementByCssSelector("div.form-surface-view:visible");
				FrameworkUnitTestAssertion.AssertNotNull(currentform, "Unable to find form.");
				// Result should contain label with description entity id.
				var getFolderid = localWaitableDriver.GetElementByCssSelector(".silverLabel:contains(ACTION-TEST-FOLDER):visible");
				// Finding the folder id on a visible label shows the flow received the folder's
				// entity id as input.
				FrameworkUnitTestAssertion.AssertNotNull(getFolderid, "Fail : Label with folder id 'ACTION-TEST-FOLDER' does not found on the server.");
			});
		}

		/// <summary>
		/// Herlper method to navigate custom Folder Behavior folder from the Enviorment Entity - SELENIUM folder.
		/// </summary>
		/// <param name="waitableDriver"></param>
		/// <param name="driver"></param>
		private void GoToCustomFolderBehavior(WebDriverWait waitableDriver, RemoteWebDriver driver)
		{
			// Expects the tree to be showing "Unit Tests" when called; expanding it and clicking
			// the child then opens the test folder.
			var commandHandler = new FolderTreeCommandHandler(driver);
			// Go to the 'Testing Folder Action' folder under 'Unit Tests'.
			commandHandler.Expand("Unit Tests").Click("Testing Folder Action").Execute();

			// Once folder loaded need to wait all ajax complete request.
			WebElementHelper.DetectLoadingOverlay(waitableDriver);
		}
	}
}
