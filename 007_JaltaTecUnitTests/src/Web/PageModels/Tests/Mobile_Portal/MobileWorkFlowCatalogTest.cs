/*
 * A Selenium-driven NUnit fixture for the mobile portal's left-panel workflow catalog. Two tests
 * change server-side state, either the portal's HideWorkflowCatalog setting or a stored
 * ServiceCatalogItem's ShowOnMobile flag. They reload the mobile home page, check whether the
 * catalog or item appears, and undo their change in a finally block. The other tests share
 * ClickOnCatalogItem, which opens the catalog, expands the "Unit Test" folder and clicks a named
 * item. Each of those tests then checks what the item opened: a new window, a report, a page or a
 * flow form.
 */
using JaltaTec.UnitTests.Web.PageModels.Mobile;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Services.ServiceCatalog;
using TorveNor.ServiceLayer.Services.ServiceCatalog.ServiceCatalogItemHandlers;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Mobile_Portal
{
    [FrameworkUnitTestCategory(new string[] { "Mobile Portal","Work Flow Catalog" })]
	[TestFixture]
	public class MobileWorkFlowCatalogTest
	{
		// Runs once before the fixture's tests and calls the Selenium configuration check, since
		// every test here goes through WebTestRunner.RunTest with a browser driver.
		[TestFixtureSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		[Test]
		public void ShowHideWorkFlowCatalogTest()
		{
			PortalSettings portalSettings = PortalSettingsService.Instance.GetPortalSettings(new LocalMachineUserContext());
			// The original value is kept so the finally block can restore the portal setting
			// whether the assertions pass or fail.
			bool initialValue = portalSettings.HideWorkflowCatalog;

			// The setting is changed and saved before RunTest starts, so the first page load
			// already sees a hidden catalog.
			portalSettings.HideWorkflowCatalog = true;
			ModuleSettingsAccessor<PortalSettings>.SaveSettings();	//saving portal setting data

			WebTestRunner.RunTest((driver) =>
			{
				MobileHomePage homePage = new MobileHomePage(driver, "INBOX_FOLDER_ID", "MyTaskList");
				homePage.WaitUntilSpinnerGone();
				try
				{
					// ClickOnFolderDec opens the left panel, and the catalog check below looks
					// inside that panel.
					homePage.TopBar.ClickOnFolderDec();
					FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.WorkflowCatalog.IsDisplayed(5), "Fail: Workflow catalog is still displayed on left panel, after setting value as true for 'Hide Workflow Catalog' under portal setting.");

					// Second half: flip the setting, close the panel and refresh so the page is
					// requested again under the new value.
					portalSettings.HideWorkflowCatalog = false;
					ModuleSettingsAccessor<PortalSettings>.SaveSettings();
					homePage.LeftPanel.CloseLeftPanel();
					homePage.RefreshBrowser();
					// A new page model is built after the refresh, this time without the folder
					// arguments, instead of reusing the object from before the reload.
					homePage = new MobileHomePage(driver);
					homePage.WaitUntilSpinnerGone();
					homePage.TopBar.ClickOnFolderDec();
					FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.WorkflowCatalog.IsDisplayed(5), "Fail: Workflow catalog is not displayed on left panel, after setting value as false for 'Hide Workflow Catalog' under portal setting.");
				}
				finally
				{
					// Runs even when an assertion above throws, so a failed run does not leave the
					// catalog hidden for later tests.
					portalSettings.HideWorkflowCatalog = initialValue;
					ModuleSettingsAccessor<PortalSettings>.SaveSettings();
				}
			}, null, false);
		}

		[Test]
		public void ShowHideWorkFlowCatalogItemTest()
		{
			WebTestRunner.RunTest((driver) =>
			{
				// Builds a flow-backed catalog item named "NewlyAddedFlow" in a fixed folder; the
				// finally block uses the same folder id to find the item again for deletion.
				ServiceCatalogItem serviceCatalogItem = new ServiceCatalogItem()
				{
					Handler = new FlowServiceCatalogItemHandler("86caae24-ef37-11e9-97d0-902b34399dbf")
				};
				serviceCatalogItem.EntityName = "NewlyAddedFlow";
				serviceCatalogItem.EntityFolderID = "d32a1e52-e770-11e5-9d3a-902b34b80ee3";

				// This is the same reference as serviceCatalogItem, not a copy, so every later
				// Store writes this one object.
				ServiceCatalogItem serviceCatalogItemForDelete = serviceCatalogItem;
				ORM<ServiceCatalogItem> orm = new ORM<ServiceCatalogItem>();
				// The item is stored before the try, so the finally cleanup covers every failure
				// after it exists.
				orm.Store(serviceCatalogItemForDelete);

				try
				{
					// The item is hidden first and the test expects it absent; it is then shown
					// and the test expects it present.
					serviceCatalogItemForDelete.ShowOnMobile = false;
					orm.Store(serviceCatalogItemForDelete);

					MobileHomePage homePage = new MobileHomePage(driver, "INBOX_FOLDER_ID", "MyTaskList");
					homePage.WaitUntilSpinnerGone();
					homePage.TopBar.ClickOnFolderDec();
					FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.WorkflowCatalog.IsDisplayed(5), "Fail: Workflow catalog section is not displayed on left panel.");
					// Items are only listed after their folder is expanded, so the "Unit Test"
					// folder is opened before the lookup.
					homePage.LeftPanel.WorkflowCatalog.ClickOnCatalogFolder("Unit Test");

					FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.WorkflowCatalog.HasCatalogFolder("NewlyAddedFlow", 5), "Fail: 'NewlyAddedFlow' catalog item is displayed under workflow catalog tree, after passing value as false to its 'Show On Mobile' property.");

					serviceCatalogItemForDelete.ShowOnMobile = true;
					orm.Store(serviceCatalogItemForDelete);
					homePage.LeftPanel.CloseLeftPanel();
					homePage.RefreshBrowser();
					homePage = new MobileHomePage(driver);
					homePage.WaitUntilSpinnerGone();
					homePage.TopBar.ClickOnFolderDec();
					FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.WorkflowCatalog.IsDisplayed(5), "Fail: Workflow catalog section is not displayed on left panel.");
					homePage.LeftPanel.WorkflowCatalog.ClickOnCatalogFolder("Unit Test");
					FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.WorkflowCatalog.HasCatalogFolder("NewlyAddedFlow", 5), "Fail: 'NewlyAddedFlow' catalog item is not displayed under workflow catalog tree, after passing value as true to its 'Show On Mobile' property.");
				}
				finally
				{
					// Cleanup looks the item up again by folder and EntityName instead of using
					// the stored object, then deletes it by ServiceCatalogId. If no match is
					// found, FirstOrDefault gives null and ?. passes a null id to Delete.
					ServiceCatalogItem[] serviceCatalogItems = ServiceCatalogService.Instance.GetServiceCatalogItemsByFolderId(UserContextHolder.GetCurrent(), "d32a1e52-e770-11e5-9d3a-902b34b80ee3");
					ServiceCatalogItem serviceCatalogItemForRemovingFromCatalog = serviceCatalogItems.FirstOrDefault((s) => s.EntityName == "NewlyAddedFlow");
					ServiceCatalogService.Instance.Delete(UserContextHolder.GetCurrent(), serviceCatalogItemForRemovingFromCatalog?.ServiceCatalogId);
				}
			}, null, false);
		}

		[Test]
		public void OpenURLTest()
		{
			WebTestRunner.RunTest((driver) =>
			{
				// ClickOnCatalogItem has already clicked the item, so this test only has to follow
				// the window it opened.
				MobileHomePage homePage = ClickOnCatalogItem(driver, "Open Url");

				NewWindowPage newWindowPage = homePage.SwitchToNextWindow();
				FrameworkUnitTestAssertion.Assert(newWindowPage.GetCurrentURL().Contains("https://www.google.com"),
					"Fail: After clicking on 'Open Url' catalog item, given URL is not opened in a new window, " + $"expected URL as 'https://www.google.com' but getting as '{newWindowPage.GetCurrentURL()}'");
			}, null, false);
		}

		[Test]
		public void ReportTest()
		{
			WebTestRunner.RunTest((driver) =>
			{
				MobileHomePage homePage = ClickOnCatalogItem(driver, "RunReport");
				// The report page model is built on the home page the item navigated, and it is
				// switched to text view before the load and title checks.
				MobileRunReportPage reportPage = new MobileRunReportPage(homePage);
				reportPage.ReportViewer.ReportViewMode = MobileReportViewMode.Text;
				FrameworkUnitTestAssertion.Assert(reportPage.ReportViewer.TextView.IsLoaded(5), "Fail: After clicking on 'RunReport' catalog item, report with text view is not loaded.");
				FrameworkUnitTestAssertion.Assert(reportPage.Title == "Account Report For View Integration Web Test", "Fail: After clicking on 'RunReport' catalog item correct report is not loaded, " +
						$"expected header title as 'Account Report For View Integration Web Test' but getting '{reportPage.Title}'.");
			}, null, false);
		}

		[Test]
		public void OpenPageTest()
		{
			WebTestRunner.RunTest((driver) =>
			{
				MobileHomePage  homePage = ClickOnCatalogItem(driver, "Open Page");

				homePage.TopBar.AssertHeaderTitle("RVSP Testing", "Fail: After clicking on 'Open Page' catalog item, expected page is not displayed.", 5);
				// The report viewer part is found by its fixed component id on the opened page.
				MobileReportViewerPart component = homePage.GetComponentByID<MobileReportViewerPart>("1176ab93-9ad1-4345-bbae-a6eb9aa9d3c2");
				component.ReportViewer.ReportViewMode = MobileReportViewMode.Text;
				FrameworkUnitTestAssertion.Assert(component.ReportViewer.IsDataLoaded(5), "Fail: Data is not loaded on report viewer");
			}, null, false);
		}

		[Test]
		public void RunFlowTest()
		{
			WebTestRunner.RunTest((driver) =>
			{
				MobileHomePage homePage = ClickOnCatalogItem(driver, "RunFlowUsingMobileForm");
				MobileRunFlowPage runFlowPage = new MobileRunFlowPage(driver);
				// IsLoaded is read as a property here, unlike the IsLoaded(5) calls on report
				// views.
				SilverTextBox Name = runFlowPage.GetComponentByID<SilverTextBox>("2aa81ca3-be7f-4062-a2f4-467d732089af");
				FrameworkUnitTestAssertion.Assert(Name.IsLoaded, "Fail: Textbox control is not loaded on the mobile form.");
			}, null, false);
		}

		// Shared navigation for the item tests. It opens the inbox home page, opens the left
		// panel, asserts the catalog is shown, expands "Unit Test", asserts the named item is
		// listed and clicks it. It returns the same page object for the caller's checks.
		private static MobileHomePage ClickOnCatalogItem(RemoteWebDriver driver, string CatalogItem)
		{
			MobileHomePage homePage = new MobileHomePage(driver, "INBOX_FOLDER_ID", "MyTaskList");
			homePage.WaitUntilSpinnerGone();
			homePage.TopBar.ClickOnFolderDec();
			FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.WorkflowCatalog.IsDisplayed(5), "Fail: Workflow catalog section is not displayed on left panel.");
			homePage.LeftPanel.WorkflowCatalog.ClickOnCatalogFolder("Unit Test");
			// Checking presence before clicking makes a missing item fail with a message that
			// names it, rather than failing at the click.
			FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.WorkflowCatalog.HasCatalogFolder(CatalogItem, 5), $"Fail: After clicking on 'Unit Tests' workflow catalog folder, '{CatalogItem}' catalog is not present under workflow catalog tree.");
			homePage.LeftPanel.WorkflowCatalog.ClickOnCatalogFolder(CatalogItem);
			// Waits for the spinner a second time after the click, before the page is handed back
			// to the caller.
			homePage.WaitUntilSpinnerGone();
			return homePage;
		}
	}
}
