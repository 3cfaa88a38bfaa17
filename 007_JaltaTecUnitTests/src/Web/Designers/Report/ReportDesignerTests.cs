/*
 * Drives a browser through Selenium against a portal's report designer and checks what the page
 * shows against the server-side report service. Fixture setup logs in once and opens a tile page.
 * If that page's container appears, each test opens the designer by running a script in the page;
 * otherwise it falls back to a runner that logs in with a URL that opens the report for editing.
 * Scenarios find the designer root, hover and click through shared helpers that pause after each
 * action, and assert on header items, selection classes, or sort and grouping state read back from
 * the report service using the context id held in the page. The driver, wait object and user
 * context are shared fields set in setup, and the driver is quit in teardown.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using TorveNor.ServiceLayer.Utilities;
namespace JaltaTec.UnitTests.Web.Designers.Report
{
	/// <summary>
	/// All tests in the fixture share one browser session when it is available, so each scenario
	/// clicks the designer's close button at its end and the next one opens a fresh designer on the
	/// same page.
	/// </summary>
	[FrameworkUnitTestCategory("Designer", "Report Designer")]
	[TestFixture]
	public class ReportDesignerTests
	{
		/// <summary>
		/// Registered in Init and passed to every ReportService call, so the server-side context
		/// and preview queries run under this user context.
		/// </summary>
		protected AbstractUserContext userContext;

		/// <summary>
		/// Set only when exactly one capability set is configured; otherwise it stays null and
		/// Cleanup skips Quit.
		/// </summary>
		protected RemoteWebDriver driver;

		/// <summary>
		/// A 60-second wait bound to the shared driver; only the portalLoaded branches of the tests
		/// use it.
		/// </summary>
		protected WebDriverWait waitable;

		protected ICapabilities[] capabilities;

		/// <summary>
		/// {0} receives the report id and {1} a flag that InvokeRunReportScript passes as "true",
		/// giving $DP.Designers.showReportDesigner('&lt;report id&gt;', 'true').
		/// </summary>
		private const string REPORT_SCRIPT_NAME_FORMAT = "$DP.Designers.showReportDesigner('{0}', '{1}')";

		/// <summary>
		/// Used by the page script and the fallback URL; TestExpectedElementsInDesigner passes the
		/// same value as a string literal, so both must change together.
		/// </summary>
		private const string REPORT_ID = "ce628a11-86d7-4029-bdbd-9fd6529a44ef";

		/// <summary>
		/// The header-text checks compare against the literal "Movies Report", not this constant.
		/// </summary>
		private const string REPORT_NAME = "Movies Report";

		/// <summary>
		/// Used in the login and fallback query strings; the same value is written out as a literal
		/// in the RefreshDesignPreview and GetReportContext calls.
		/// </summary>
		private const string FOLDER_ID = "882d54e6-6f12-11e4-9010-bbe00278d969";

		/// <summary>
		/// True only after Init has built the single shared driver and found the page container;
		/// each test uses it to choose between the shared-session path and the per-test login path.
		/// </summary>
		private bool portalLoaded;

		[TestFixtureSetUp]
		public void Init()
		{
			// Runs before any user context or driver is created.
			WebTestsHelper.CheckIfSelenimumIsConfigured();
			userContext = UserContextHolder.Register(new LocalMachineUserContext());
			capabilities = WebTestsHelper.GetWebDriverCapablities();
			// With zero or several capability sets no shared session is built, portalLoaded stays
			// false, and every test goes through WebTestRunner instead.
			if (capabilities.Length == 1)
			{
				driver = WebTestsHelper.GetRemoteWebDriver(capabilities[0]);
				waitable = WebTestsHelper.GetWaitableDriver(driver, 60);
				// The query string opens the Tiles page of the configured folder straight after
				// login.
				WebTestsHelper.Login(driver, $"?FolderId={FOLDER_ID}&pageName=Tiles");
				// Until polls FindElement for up to 60 seconds; the designer can only be opened by
				// script once this page container exists.
				IWebElement pageContainer = waitable.Until((IWebDriver d) => d.FindElement(By.Id("Page-CNT")));
				portalLoaded = pageContainer != null;
			}
		}

		[TestFixtureTearDown]
		public void Cleanup()
		{
			// Null when Init created no shared session.
			if (driver != null)
			{
				driver.Quit();
			}
		}

		[Test]
		public void TestDesignerHeaderElements()
		{
			// The shared session opens the designer by script; without it, the runner logs in and
			// navigates to the report in edit mode.
			if (portalLoaded)
			{
				// Opens the designer inside the already logged-in page, with no navigation.
				InvokeRunReportScript(driver);
				// Waiting for the header makes sure the designer has rendered before the close
				// button is looked up; this path does not assert on the header text, unlike the
				// fallback.
				IWebElement headerText = waitable.Until((IWebDriver d) => d.FindElement(By.ClassName("designer-header-text")));
				// FindElementsById with FirstOrDefault gives null instead of throwing when the
				// button is absent, so AssertNotNull can report a readable message.
				IWebElement closeButton = driver.FindElementsById("CloseDesignerEntityButton").FirstOrDefault();
				FrameworkUnitTestAssertion.AssertNotNull(closeButton, "Report Designer Close is missing");
				// Compares each designer header group with the data the report service returns for
				// the same report.
				TestExpectedElementsInDesigner(driver);
				// Closing the designer leaves the shared page ready for the next test to open it
				// again.
				closeButton.Click();
			}
			else
			{
				// The delegate gets the runner's own driver, which shadows the field. The reportid
				// and action=edit parameters open the designer directly, so no script call is
				// needed.
				WebTestRunner.LoginUserAndRunDesignerTest(delegate(RemoteWebDriver driver)
				{
					// This path builds a wait with the helper's default timeout, because the
					// fixture's waitable belongs to a different driver.
					IWebElement headerText = WebTestsHelper.GetWaitableDriver(driver).Until((IWebDriver d) => d.FindElement(By.ClassName("designer-header-text")));
					FrameworkUnitTestAssertion.AssertNotNull(headerText, "Designer Header text is not found");
					// Exact string match: any surrounding whitespace in the header text would fail
					// this check.
					FrameworkUnitTestAssertion.Assert(headerText.Text == "Movies Report", "Designer Header text is wrong");
					IWebElement closeButton = driver.FindElementsById("CloseDesignerEntityButton").FirstOrDefault();
					FrameworkUnitTestAssertion.AssertNotNull(closeButton, "Report Designer Close is missing");
					TestExpectedElementsInDesigner(driver);
					closeButton.Click();
				}, $"?FolderId={FOLDER_ID}&pageName=Tiles&reportid={REPORT_ID}&action=edit");
			}
		}

		/// <summary>
		/// Same two-path structure as TestDesignerHeaderElements; between opening and closing the
		/// designer it adds a data source through the mini wizard.
		/// </summary>
		private void ReportDataSourceTests()
		{
			if (portalLoaded)
			{
				InvokeRunReportScript(driver);
				IWebElement headerText = waitable.Until((IWebDriver d) => d.FindElement(By.ClassName("designer-header-text")));
				IWebElement closeButton = driver.FindElementsById("CloseDesignerEntityButton").FirstOrDefault();
				FrameworkUnitTestAssertion.AssertNotNull(closeButton, "Report Designer Close is missing");
				ReportDataSourceTestsHelper(driver);
				closeButton.Click();
			}
			else
			{
				WebTestRunner.LoginUserAndRunDesignerTest(delegate(RemoteWebDriver driver)
				{
					IWebElement headerText = WebTestsHelper.GetWaitableDriver(driver).Until((IWebDriver d) => d.FindElement(By.ClassName("designer-header-text")));
					FrameworkUnitTestAssertion.AssertNotNull(headerText, "Designer Header text is not found");
					FrameworkUnitTestAssertion.Assert(headerText.Text == "Movies Report", "Designer Header text is wrong");
					IWebElement closeButton = driver.FindElementsById("CloseDesignerEntityButton").FirstOrDefault();
					FrameworkUnitTestAssertion.AssertNotNull(closeButton, "Report Designer Close is missing");
					ReportDataSourceTestsHelper(driver);
					closeButton.Click();
				}, $"?FolderId={FOLDER_ID}&pageName=Tiles&reportid={REPORT_ID}&action=edit");
			}
		}

		/// <summary>
		/// Same two-path structure as TestDesignerHeaderElements; between opening and closing the
		/// designer it adds the Genre Equals field filter.
		/// </summary>
		private void ReportDataFilterTests()
		{
			if (portalLoaded)
			{
				InvokeRunReportScript(driver);
				IWebElement headerText = waitable.Until((IWebDriver d) => d.FindElement(By.ClassName("designer-header-text")));
				IWebElement closeButton = driver.FindElementsById("CloseDesignerEntityButton").FirstOrDefault();
				FrameworkUnitTestAssertion.AssertNotNull(closeButton, "Report Designer Close is missing");
				ReportDataFilterTestsHelper(driver);
				closeButton.Click();
			}
			else
			{
				WebTestRunner.LoginUserAndRunDesignerTest(delegate(RemoteWebDriver driver)
				{
					IWebElement headerText = WebTestsHelper.GetWaitableDriver(driver).Until((IWebDriver d) => d.FindElement(By.ClassName("designer-header-text")));
					FrameworkUnitTestAssertion.AssertNotNull(headerText, "Designer Header text is not found");
					FrameworkUnitTestAssertion.Assert(headerText.Text == "Movies Report", "Designer Header text is wrong");
					IWebElement closeButton = driver.FindElementsById("CloseDesignerEntityButton").FirstOrDefault();
					FrameworkUnitTestAssertion.AssertNotNull(closeButton, "Report Designer Close is missing");
					ReportDataFilterTestsHelper(driver);
					closeButton.Click();
				}, $"?FolderId={FOLDER_ID}&pageName=Tiles&reportid={REPORT_ID}&action=edit");
			}
		}

		/// <summary>
		/// Same two-path structure as TestDesignerHeaderElements; between opening and closing the
		/// designer it adds the Genre field as a column.
		/// </summary>
		private void ReportColumnTests()
		{
			if (portalLoaded)
			{
				InvokeRunReportScript(driver);
				IWebElement headerText = waitable.Until((IWebDriver d) => d.FindElement(By.ClassName("designer-header-text")));
				IWebElement closeButton = driver.FindElementsById("CloseDesignerEntityButton").FirstOrDefault();
				FrameworkUnitTestAssertion.AssertNotNull(closeButton, "Report Designer Close is missing");
				ReportColumnsTestsHelper(driver);
				closeButton.Click();
			}
			else
			{
				WebTestRunner.LoginUserAndRunDesignerTest(delegate(RemoteWebDriver driver)
				{
					IWebElement headerText = WebTestsHelper.GetWaitableDriver(driver).Until((IWebDriver d) => d.FindElement(By.ClassName("designer-header-text")));
					FrameworkUnitTestAssertion.AssertNotNull(headerText, "Designer Header text is not found");
					FrameworkUnitTestAssertion.Assert(headerText.Text == "Movies Report", "Designer Header text is wrong");
					IWebElement closeButton = driver.FindElementsById("CloseDesignerEntityButton").FirstOrDefault();
					FrameworkUnitTestAssertion.AssertNotNull(closeButton, "Report Designer Close is missing");
					ReportColumnsTestsHelper(driver);
					closeButton.Click();
				}, $"?FolderId={FOLDER_ID}&pageName=Tiles&reportid={REPORT_ID}&action=edit");
			}
		}

		/// <summary>
		/// Same two-path structure as TestDesignerHeaderElements; between opening and closing the
		/// designer it adds the GetDate calculated column.
		/// </summary>
		private void ReportCalculatedColumnTests()
		{
			if (portalLoaded)
			{
				InvokeRunReportScript(driver);
				IWebElement headerText = waitable.Until((IWebDriver d) => d.FindElement(By.ClassName("designer-header-text")));
				IWebElement closeButton = driver.FindElementsById("CloseDesignerEntityButton").FirstOrDefault();
				FrameworkUnitTestAssertion.AssertNotNull(closeButton, "Report Designer Close is missing");
				ReportCalculatedColumnTestsHelper(driver);
				closeButton.Click();
			}
			else
			{
				WebTestRunner.LoginUserAndRunDesignerTest(delegate(RemoteWebDriver driver)
				{
					IWebElement headerText = WebTestsHelper.GetWaitableDriver(driver).Until((IWebDriver d) => d.FindElement(By.ClassName("designer-header-text")));
					FrameworkUnitTestAssertion.AssertNotNull(headerText, "Designer Header text is not found");
					FrameworkUnitTestAssertion.Assert(headerText.Text == "Movies Report", "Designer Header text is wrong");
					IWebElement closeButton = driver.FindElementsById("CloseDesignerEntityButton").FirstOrDefault();
					FrameworkUnitTestAssertion.AssertNotNull(closeButton, "Report Designer Close is missing");
					ReportCalculatedColumnTestsHelper(driver);
					closeButton.Click();
				}, $"?FolderId={FOLDER_ID}&pageName=Tiles&reportid={REPORT_ID}&action=edit");
			}
		}

		/// <summary>
		/// Sorts and then groups the grid by Genre using the column header controls, checking each
		/// change through the report service.
		/// </summary>
		[Test]
		public void TestGridView()
		{
			if (portalLoaded)
			{
				InvokeRunReportScript(driver);
				IWebElement headerText = waitable.Until((IWebDriver d) => d.FindElement(By.ClassName("designer-header-text")));
				IWebElement closeButton = driver.FindElementsById("CloseDesignerEntityButton").FirstOrDefault();
				FrameworkUnitTestAssertion.AssertNotNull(closeButton, "Report Designer Close is missing");
				TestGridViewHelper(driver);
				closeButton.Click();
			}
			else
			{
				WebTestRunner.LoginUserAndRunDesignerTest(delegate(RemoteWebDriver driver)
				{
					IWebElement headerText = WebTestsHelper.GetWaitableDriver(driver).Until((IWebDriver d) => d.FindElement(By.ClassName("designer-header-text")));
					FrameworkUnitTestAssertion.AssertNotNull(headerText, "Designer Header text is not found");
					FrameworkUnitTestAssertion.Assert(headerText.Text == "Movies Report", "Designer Header text is wrong");
					IWebElement closeButton = driver.FindElementsById("CloseDesignerEntityButton").FirstOrDefault();
					FrameworkUnitTestAssertion.AssertNotNull(closeButton, "Report Designer Close is missing");
					TestGridViewHelper(driver);
					closeButton.Click();
				}, $"?FolderId={FOLDER_ID}&pageName=Tiles&reportid={REPORT_ID}&action=edit");
			}
		}

		/// <summary>
		/// Same two-path structure as TestDesignerHeaderElements; between opening and closing the
		/// designer it edits and then deletes the Aspect column through its column menu.
		/// </summary>
		private void TestGridColumnActions()
		{
			if (portalLoaded)
			{
				InvokeRunReportScript(driver);
				IWebElement headerText = waitable.Until((IWebDriver d) => d.FindElement(By.ClassName("designer-header-text")));
				IWebElement closeButton = driver.FindElementsById("CloseDesignerEntityButton").FirstOrDefault();
				FrameworkUnitTestAssertion.AssertNotNull(closeButton, "Report Designer Close is missing");
				TestGridColumnActionsHelper(driver);
				closeButton.Click();
			}
			else
			{
				WebTestRunner.LoginUserAndRunDesignerTest(delegate(RemoteWebDriver driver)
				{
					IWebElement headerText = WebTestsHelper.GetWaitableDriver(driver).Until((IWebDriver d) => d.FindElement(By.ClassName("designer-header-text")));
					FrameworkUnitTestAssertion.AssertNotNull(headerText, "Designer Header text is not found");
					FrameworkUnitTestAssertion.Assert(headerText.Text == "Movies Report", "Designer Header text is wrong");
					IWebElement closeButton = driver.FindElementsById("CloseDesignerEntityButton").FirstOrDefault();
					FrameworkUnitTestAssertion.AssertNotNull(closeButton, "Report Designer Close is missing");
					TestGridColumnActionsHelper(driver);
					closeButton.Click();
				}, $"?FolderId={FOLDER_ID}&pageName=Tiles&reportid={REPORT_ID}&action=edit");
			}
		}

		/// <summary>
		/// Acts in the browser, then reads the server-side design context to confirm the action
		/// took effect. This works because the page's context id names the same context that
		/// RefreshDesignPreview reads.
		/// </summary>
		private void TestGridViewHelper(RemoteWebDriver driver)
		{
			IWebElement designerWebElement = GetDesignerWebElement(driver);
			FrameworkUnitTestAssertion.AssertNotNull(designerWebElement, "Report Designer is not opened as expected");
			// The context id is read from the page, so the service calls below see the state
			// changed by the clicks in this browser session.
			string reportContextIdByDriver = GetReportContextIdByDriver(driver);
			TorveNor.Design.Report.Service.ReportService reportService = new TorveNor.Design.Report.Service.ReportService();
			SortGridDataAsc(driver);
			// The folder literal equals FOLDER_ID; the refreshed preview carries each column's
			// sort order and the grid's client grouping.
			TorveNor.Design.Report.Service.Comunication.DesignReportResultData designReportResultData = reportService.RefreshDesignPreview(userContext, "882d54e6-6f12-11e4-9010-bbe00278d969", reportContextIdByDriver, 50);
			// Columns are matched by Title; FirstOrDefault yields null when Genre is absent, which
			// the next assertion reports.
			TorveNor.Design.Report.Service.Comunication.ReportColumnInfo reportColumnInfo = designReportResultData.Columns.FirstOrDefault((TorveNor.Design.Report.Service.Comunication.ReportColumnInfo item) => item.Title == "Genre");
			FrameworkUnitTestAssertion.AssertNotNull(reportColumnInfo, "Report data should contain Genre column");
			FrameworkUnitTestAssertion.Assert(reportColumnInfo.SortingOrder == TorveNor.Design.Report.SortOrder.Ascending, "Report data should be sorted by Genre column ascending");
			// A fixed pause of 1.5 s, on top of the three-second wait inside SortGridDataAsc,
			// before the grouping hover starts.
			Thread.Sleep(1500);
			GroupGridData(driver);
			designReportResultData = reportService.RefreshDesignPreview(userContext, "882d54e6-6f12-11e4-9010-bbe00278d969", reportContextIdByDriver, 50);
			reportColumnInfo = designReportResultData.Columns.FirstOrDefault((TorveNor.Design.Report.Service.Comunication.ReportColumnInfo item) => item.Title == "Genre");
			FrameworkUnitTestAssertion.AssertNotNull(reportColumnInfo, "Report data should contain Genre column");
			// Grouping is checked by the column's FieldName in ClientGroupBy, while the column
			// itself was found by Title.
			FrameworkUnitTestAssertion.Assert(designReportResultData.ClientGroupBy.Contains(reportColumnInfo.FieldName), "Report data should be grouped by Genre column");
		}

		/// <summary>
		/// Order matters: the edit dialog is saved with the Aspect column still present, then the
		/// delete removes that column; reversed, the edit would find no Aspect header.
		/// </summary>
		private void TestGridColumnActionsHelper(RemoteWebDriver driver)
		{
			IWebElement designerWebElement = GetDesignerWebElement(driver);
			FrameworkUnitTestAssertion.AssertNotNull(designerWebElement, "Report Designer is not opened as expected");
			string reportContextIdByDriver = GetReportContextIdByDriver(driver);
			TorveNor.Design.Report.Service.ReportService reportService = new TorveNor.Design.Report.Service.ReportService();
			EditGridData(driver);
			DeleteGridData(driver);
		}

		/// <summary>
		/// The jqGrid box id carries a "gbox_" prefix. Stripping it gives the grid id, which is the
		/// prefix of every header cell id; for example "gbox_g1" gives "g1" and the Genre cell id
		/// "g1_Genre_SPLITTER_5".
		/// </summary>
		private void SortGridDataAsc(RemoteWebDriver driver)
		{
			IWebElement designerWebElement = GetDesignerWebElement(driver);
			IWebElement gridElement = designerWebElement.FindElement(By.ClassName("ui-jqgrid"));
			FrameworkUnitTestAssertion.AssertNotNull(gridElement, "Report Designer grid view is not available.");
			string gridId = gridElement.GetAttribute("id").Replace("gbox_", string.Empty);
			IWebElement gridHeader = gridElement.FindElement(By.ClassName("ui-jqgrid-htable"));
			FrameworkUnitTestAssertion.AssertNotNull(gridHeader, "Report Designer grid header is not available.");
			Actions actions = new Actions(driver);
			IWebElement genreColumn = gridHeader.FindElement(By.Id($"{gridId}_Genre_SPLITTER_5"));
			FrameworkUnitTestAssertion.AssertNotNull(genreColumn, "Genre column is missing.");
			IWebElement genreText = genreColumn.FindElement(By.ClassName("DGTexthide"));
			FrameworkUnitTestAssertion.AssertNotNull(genreText, "Genre column is missing.");
			// The header text is hovered before the sort control is looked up inside the same
			// header cell.
			MoveToElementAndWait(driver, genreText);
			IWebElement sortElement = genreColumn.FindElement(By.Id("sorting"));
			FrameworkUnitTestAssertion.AssertNotNull(sortElement, "Genre sort element is missing.");
			// A three-second wait after the click lets the grid rerun its sort before the caller
			// queries the service.
			ClickAndWait(driver, sortElement, 3);
		}

		/// <summary>
		/// Performs the same steps as SortGridDataAsc: hover the Genre header text, click its
		/// sorting control once, wait three seconds.
		/// </summary>
		private void SortGridDataDesc(RemoteWebDriver driver)
		{
			IWebElement designerWebElement = GetDesignerWebElement(driver);
			IWebElement gridElement = designerWebElement.FindElement(By.ClassName("ui-jqgrid"));
			FrameworkUnitTestAssertion.AssertNotNull(gridElement, "Report Designer grid view is not available.");
			string gridId = gridElement.GetAttribute("id").Replace("gbox_", string.Empty);
			IWebElement gridHeader = gridElement.FindElement(By.ClassName("ui-jqgrid-htable"));
			FrameworkUnitTestAssertion.AssertNotNull(gridHeader, "Report Designer grid header is not available.");
			Actions actions = new Actions(driver);
			IWebElement genreColumn = gridHeader.FindElement(By.Id($"{gridId}_Genre_SPLITTER_5"));
			FrameworkUnitTestAssertion.AssertNotNull(genreColumn, "Genre column is missing.");
			IWebElement genreText = genreColumn.FindElement(By.ClassName("DGTexthide"));
			FrameworkUnitTestAssertion.AssertNotNull(genreText, "Genre column is missing.");
			MoveToElementAndWait(driver, genreText);
			IWebElement sortElement = genreColumn.FindElement(By.Id("sorting"));
			FrameworkUnitTestAssertion.AssertNotNull(sortElement, "Genre sort element is missing.");
			ClickAndWait(driver, sortElement, 3);
		}

		/// <summary>
		/// Same hover and lookup as the sort helpers, but clicks the Genre cell's grouping control.
		/// </summary>
		private void GroupGridData(RemoteWebDriver driver)
		{
			IWebElement designerWebElement = GetDesignerWebElement(driver);
			IWebElement gridElement = designerWebElement.FindElement(By.ClassName("ui-jqgrid"));
			FrameworkUnitTestAssertion.AssertNotNull(gridElement, "Report Designer grid view is not available.");
			string gridId = gridElement.GetAttribute("id").Replace("gbox_", string.Empty);
			IWebElement gridHeader = gridElement.FindElement(By.ClassName("ui-jqgrid-htable"));
			FrameworkUnitTestAssertion.AssertNotNull(gridHeader, "Report Designer grid header is not available.");
			Actions actions = new Actions(driver);
			IWebElement genreColumn = gridHeader.FindElement(By.Id($"{gridId}_Genre_SPLITTER_5"));
			FrameworkUnitTestAssertion.AssertNotNull(genreColumn, "Genre column is missing.");
			IWebElement genreText = genreColumn.FindElement(By.ClassName("DGTexthide"));
			FrameworkUnitTestAssertion.AssertNotNull(genreText, "Genre column is missing.");
			MoveToElementAndWait(driver, genreText);
			IWebElement groupElement = genreColumn.FindElement(By.Id("grouping"));
			FrameworkUnitTestAssertion.AssertNotNull(groupElement, "Genre group element is missing.");
			ClickAndWait(driver, groupElement, 3);
		}

		/// <summary>
		/// Opens the Aspect column's menu from its edit control, picks Edit, and confirms the
		/// property dialog with its save button.
		/// </summary>
		private void EditGridData(RemoteWebDriver driver)
		{
			IWebElement designerWebElement = GetDesignerWebElement(driver);
			IWebElement gridElement = designerWebElement.FindElement(By.ClassName("ui-jqgrid"));
			FrameworkUnitTestAssertion.AssertNotNull(gridElement, "Report Designer grid view is not available.");
			string gridId = gridElement.GetAttribute("id").Replace("gbox_", string.Empty);
			IWebElement gridHeader = gridElement.FindElement(By.ClassName("ui-jqgrid-htable"));
			FrameworkUnitTestAssertion.AssertNotNull(gridHeader, "Report Designer grid header is not available.");
			Actions actions = new Actions(driver);
			IWebElement aspectColumn = gridHeader.FindElement(By.Id($"{gridId}_Aspect_SPLITTER_3"));
			FrameworkUnitTestAssertion.AssertNotNull(aspectColumn, "Aspect column is missing.");
			IWebElement aspectText = aspectColumn.FindElement(By.ClassName("DGTexthide"));
			FrameworkUnitTestAssertion.AssertNotNull(aspectText, "Aspect column text is missing.");
			MoveToElementAndWait(driver, aspectText);
			IWebElement editElement = aspectColumn.FindElement(By.Id("canEdit"));
			FrameworkUnitTestAssertion.AssertNotNull(editElement, "Aspect edit element is missing.");
			ClickAndWait(driver, editElement);
			// The menu id is derived from the header cell id; with grid id "g1" it is
			// "menu-editColumn_g1_Aspect_SPLITTER_3".
			string menuHolderIdForColumn = $"menu-editColumn_{gridId}_Aspect_SPLITTER_3";
			// The menu is waited for by id because it appears only after the edit control is
			// clicked.
			IWebElement menuHolder = WebTestsHelper.GetWaitableDriver(driver).Until((IWebDriver d) => d.FindElement(By.XPath($"//*[@id=\"{menuHolderIdForColumn}\"]")));
			FrameworkUnitTestAssertion.AssertNotNull(menuHolderIdForColumn, "Context menu containg action for column Aspect not found.");
			// Found by its data-action-name attribute, then its visible text is also checked to be
			// "Edit".
			IWebElement editMenuItem = menuHolder.FindElement(By.CssSelector("span[data-action-name=\"Edit\"]"));
			FrameworkUnitTestAssertion.AssertNotNull(editMenuItem, "Context menu containg action for column Aspect not found.");
			FrameworkUnitTestAssertion.Assert(editMenuItem.Text == "Edit", "Edit context menu item is not available for column Aspect");
			ClickAndWait(driver, editMenuItem, 2);
			IWebElement editDialog = WebTestsHelper.GetWaitableDriver(driver).Until((IWebDriver d) => d.FindElement(By.XPath("//*[@id=\"AddAdHocChartDialog\"]")));
			FrameworkUnitTestAssertion.AssertNotNull(editDialog, "Edit property grid not displayed for column Aspect.");
			// The save button id is built from the property grid's data-path; a data-path of "p1"
			// gives the selector "#btnSave_p1".
			string dataPath = editDialog.FindElement(By.ClassName("PropertyGrid")).GetAttribute("data-path");
			IWebElement saveButton = editDialog.FindElement(By.CssSelector($"#btnSave_{dataPath}"));
			FrameworkUnitTestAssertion.AssertNotNull(saveButton, "Edit property OK button not found.");
			// Click waits zero seconds, so the method returns right after the save click.
			Click(driver, saveButton);
		}

		/// <summary>
		/// Follows EditGridData up to the column menu, then chooses Delete and answers the
		/// confirmation dialog.
		/// </summary>
		private void DeleteGridData(RemoteWebDriver driver)
		{
			IWebElement designerWebElement = GetDesignerWebElement(driver);
			IWebElement gridElement = designerWebElement.FindElement(By.ClassName("ui-jqgrid"));
			FrameworkUnitTestAssertion.AssertNotNull(gridElement, "Report Designer grid view is not available.");
			string gridId = gridElement.GetAttribute("id").Replace("gbox_", string.Empty);
			IWebElement gridHeader = gridElement.FindElement(By.ClassName("ui-jqgrid-htable"));
			FrameworkUnitTestAssertion.AssertNotNull(gridHeader, "Report Designer grid header is not available.");
			Actions actions = new Actions(driver);
			IWebElement aspectColumn = gridHeader.FindElement(By.Id($"{gridId}_Aspect_SPLITTER_3"));
			FrameworkUnitTestAssertion.AssertNotNull(aspectColumn, "Aspect column is missing.");
			IWebElement aspectText = aspectColumn.FindElement(By.ClassName("DGTexthide"));
			FrameworkUnitTestAssertion.AssertNotNull(aspectText, "Aspect column text is missing.");
			MoveToElementAndWait(driver, aspectText);
			IWebElement editElement = aspectColumn.FindElement(By.Id("canEdit"));
			FrameworkUnitTestAssertion.AssertNotNull(editElement, "Aspect edit element is missing.");
			ClickAndWait(driver, editElement);
			string menuHolderIdForColumn = $"menu-editColumn_{gridId}_Aspect_SPLITTER_3";
			IWebElement menuHolder = WebTestsHelper.GetWaitableDriver(driver).Until((IWebDriver d) => d.FindElement(By.XPath($"//*[@id=\"{menuHolderIdForColumn}\"]")));
			FrameworkUnitTestAssertion.AssertNotNull(menuHolderIdForColumn, "Context menu containg action for column Aspect not found.");
			IWebElement deleteMenuItem = menuHolder.FindElement(By.CssSelector("span[data-action-name=\"Delete\"]"));
			FrameworkUnitTestAssertion.AssertNotNull(deleteMenuItem, "Context menu containg action for column Aspect not found.");
			FrameworkUnitTestAssertion.Assert(deleteMenuItem.Text == "Delete", "Delete context menu item is not available for column Aspect");
			ClickAndWait(driver, deleteMenuItem, 2);
			// Matches the confirmation dialog by a substring of its class attribute, so other
			// classes may appear around it.
			IWebElement elementByCssSelector = WebTestsHelper.GetWaitableDriver(driver).GetElementByCssSelector("[class*='ui-dialog-buttons ui-draggable']");
			FrameworkUnitTestAssertion.AssertNotNull(elementByCssSelector, "Confirmation dialog doens't appear after clicking on delete");
			// The confirmation's yes button is located by id across the whole page, not inside the
			// dialog found above.
			IWebElement elementById = WebTestsHelper.GetWaitableDriver(driver).GetElementById("btnYesDialog");
			FrameworkUnitTestAssertion.AssertNotNull(elementById, "Button not found on confirmation box");
			ClickAndWait(driver, elementById, 2);
		}

		/// <summary>
		/// Adds a data source through the mini wizard and expects it to appear as the last entry in
		/// the header's data source group.
		/// </summary>
		private void ReportDataSourceTestsHelper(RemoteWebDriver driver)
		{
			IWebElement designerWebElement = GetDesignerWebElement(driver);
			FrameworkUnitTestAssertion.AssertNotNull(designerWebElement, "Report Designer is not opened as expected");
			WebDriverWait waitableDriver = WebTestsHelper.GetWaitableDriver(driver);
			// An XPath starting with // searches the whole page even when called on an element, so
			// the first anchor with data-group 1 anywhere on the page is used.
			IWebElement addDataSourceButton = designerWebElement.FindElement(By.XPath("//a[@data-group=1]"));
			FrameworkUnitTestAssertion.AssertNotNull(addDataSourceButton, "Report Designer is not opened as expected. Add for data sources is missing.");
			ClickAndWait(driver, addDataSourceButton, 2);
			// Waits up to 60 seconds for a wizard container whose id contains
			// "miniWizardContainer".
			IWebElement miniWizard = WebTestsHelper.GetWaitableDriver(driver, 60).Until((IWebDriver d) => d.FindElement(By.XPath(".//div[contains(@id, 'miniWizardContainer')]")));
			FrameworkUnitTestAssertion.AssertNotNull(miniWizard, "Add mini wizard was not opened..");
			IWebElement wizardElement = miniWizard.FindElement(By.ClassName("miniWizardContentContainer"));
			FrameworkUnitTestAssertion.AssertNotNull(wizardElement, "Add mini wizard was not opened..");
			// The absolute XPath again searches the page, not only wizardElement; the wait retries
			// until a span containing "Tag Filter" exists.
			IWebElement tagFilterNode = waitableDriver.Until((IWebDriver d) => wizardElement.FindElement(By.XPath("//span[contains(., 'Tag Filter')]")));
			FrameworkUnitTestAssertion.AssertNotNull(tagFilterNode, "Tag Filter category node is missing.");
			// The ins element under an ancestor div acts as the category's toggle; clicking it
			// shows the category's children.
			IWebElement tagFilterAnchor = tagFilterNode.FindElement(By.XPath("ancestor::div/ins"));
			FrameworkUnitTestAssertion.AssertNotNull(tagFilterAnchor, "Tag Filter category anchor is missing.");
			tagFilterAnchor.Click();
			// FirstOrDefault returns null while no data source item exists, and Until keeps
			// polling while the result is null.
			IWebElement dataSourceNode = waitableDriver.Until((IWebDriver d) => wizardElement.FindElements(By.XPath("//li[contains(@class, 'datasource_category')]")).FirstOrDefault());
			FrameworkUnitTestAssertion.AssertNotNull(dataSourceNode, "Expected an available source ");
			IWebElement dataSourceLink = dataSourceNode.FindElement(By.TagName("a"));
			FrameworkUnitTestAssertion.AssertNotNull(dataSourceLink, "Cannot select data source in tree");
			// The link text is captured before the click so it can be compared with the header
			// entry the click creates.
			string expectedDataSourceName = dataSourceLink.Text;
			ClickAndWait(driver, dataSourceLink, 2);
			IWebElement reportHeader = designerWebElement.FindElement(By.ClassName("rd_head"));
			// Selects items directly under the DesignerDataSources cell; Last throws if the cell
			// has none, which fails the test.
			ReadOnlyCollection<IWebElement> headerItems = reportHeader.FindElements(By.CssSelector("td[data-xname='DesignerDataSources']>div.rd_item"));
			FrameworkUnitTestAssertion.Assert(headerItems.Last().Text.Trim() == expectedDataSourceName.Trim(), "Added data source should be the last one in report designer header.");
		}

		/// <summary>
		/// Adds the Genre Equals filter by expanding Field Filters, then Genre, and expects it as
		/// the last entry in the header's filter group.
		/// </summary>
		private void ReportDataFilterTestsHelper(RemoteWebDriver driver)
		{
			IWebElement designerWebElement = GetDesignerWebElement(driver);
			FrameworkUnitTestAssertion.AssertNotNull(designerWebElement, "Report Designer is not opened as expected");
			WebDriverWait waitableDriver = WebTestsHelper.GetWaitableDriver(driver);
			IWebElement addFilterButton = designerWebElement.FindElement(By.XPath("//a[@data-group=2]"));
			FrameworkUnitTestAssertion.AssertNotNull(addFilterButton, "Report Designer is not opened as expected. Add for data sources is missing.");
			ClickAndWait(driver, addFilterButton, 2);
			IWebElement miniWizard = WebTestsHelper.GetWaitableDriver(driver).Until((IWebDriver d) => d.FindElement(By.XPath(".//div[contains(@id, 'miniWizardContainer')]")));
			FrameworkUnitTestAssertion.AssertNotNull(miniWizard, "Add mini wizard was not opened..");
			IWebElement wizardElement = miniWizard.FindElement(By.ClassName("miniWizardContentContainer"));
			FrameworkUnitTestAssertion.AssertNotNull(wizardElement, "Add mini wizard was not opened..");
			IWebElement fieldFiltersNode = waitableDriver.Until((IWebDriver d) => wizardElement.FindElement(By.XPath("//span[contains(., 'Field Filters')]")));
			FrameworkUnitTestAssertion.AssertNotNull(fieldFiltersNode, "Field Filters category node is missing.");
			IWebElement fieldFiltersAnchor = fieldFiltersNode.FindElement(By.XPath("ancestor::div/ins"));
			FrameworkUnitTestAssertion.AssertNotNull(fieldFiltersAnchor, "Field Filters category anchor is missing.");
			fieldFiltersAnchor.Click();
			// The C# escape gives the attribute value COMPONENTS FOLDER\Field Filters\Genre,
			// matched exactly.
			IWebElement genreCategoryNode = waitableDriver.Until((IWebDriver d) => wizardElement.FindElements(By.XPath("//span[@data-folderid='COMPONENTS FOLDER\\Field Filters\\Genre']")).FirstOrDefault());
			FrameworkUnitTestAssertion.AssertNotNull(genreCategoryNode, "Genre category is not source ");
			IWebElement genreCategoryAnchor = genreCategoryNode.FindElement(By.XPath("ancestor::div/ins"));
			FrameworkUnitTestAssertion.AssertNotNull(genreCategoryAnchor, "Genre category anchor is missing.");
			genreCategoryAnchor.Click();
			IWebElement genreEqualsNode = waitableDriver.Until((IWebDriver d) => wizardElement.FindElement(By.XPath("//span[contains(., 'Genre Equals')]")));
			FrameworkUnitTestAssertion.AssertNotNull(genreEqualsNode, "Genre Equals node is missing.");
			// Goes two levels up from the label span to the element whose text is taken as the
			// expected filter name and then clicked.
			IWebElement genreEqualsAnchor = genreEqualsNode.FindElement(By.XPath("../.."));
			FrameworkUnitTestAssertion.AssertNotNull(genreEqualsAnchor, "Genre Equals anchor is missing.");
			string expectedFilterName = genreEqualsAnchor.Text;
			ClickAndWait(driver, genreEqualsAnchor, 2);
			IWebElement reportHeader = designerWebElement.FindElement(By.ClassName("rd_head"));
			ReadOnlyCollection<IWebElement> headerItems = reportHeader.FindElements(By.CssSelector("td[data-xname='DesignerFilters']>div.rd_item"));
			FrameworkUnitTestAssertion.Assert(headerItems.Last().Text.Trim() == expectedFilterName.Trim(), "Added filter should be the last one in report designer header.");
		}

		/// <summary>
		/// Picks the Genre field from the wizard's fields category, checks the header gains it as
		/// its last column, then closes the wizard.
		/// </summary>
		private void ReportColumnsTestsHelper(RemoteWebDriver driver)
		{
			IWebElement designerWebElement = GetDesignerWebElement(driver);
			FrameworkUnitTestAssertion.AssertNotNull(designerWebElement, "Report Designer is not opened as expected");
			WebDriverWait waitableDriver = WebTestsHelper.GetWaitableDriver(driver);
			IWebElement addColumnButton = designerWebElement.FindElement(By.XPath("//a[@data-group=3]"));
			FrameworkUnitTestAssertion.AssertNotNull(addColumnButton, "Report Designer is not opened as expected. Add for columns is missing.");
			ClickAndWait(driver, addColumnButton);
			IWebElement miniWizard = WebTestsHelper.GetWaitableDriver(driver, 60).Until((IWebDriver d) => d.FindElement(By.XPath(".//div[contains(@id, 'miniWizardContainer')]")));
			FrameworkUnitTestAssertion.AssertNotNull(miniWizard, "Add mini wizard was not opened..");
			IWebElement wizardElement = miniWizard.FindElement(By.ClassName("miniWizardContentContainer"));
			FrameworkUnitTestAssertion.AssertNotNull(wizardElement, "Add mini wizard was not opened..");
			IWebElement fieldsCategory = wizardElement.FindElement(By.ClassName("fields_category"));
			FrameworkUnitTestAssertion.AssertNotNull(fieldsCategory, "Columns category node is missing.");
			// Items are matched on their fieldname attribute, not on the visible text.
			IWebElement genreItem = fieldsCategory.FindElements(By.TagName("li")).FirstOrDefault((IWebElement item) => item.GetAttribute("fieldname") == "Genre");
			FrameworkUnitTestAssertion.AssertNotNull(genreItem, "Expected column {0} is mimssing.", "Genre");
			IWebElement genreLink = genreItem.FindElement(By.TagName("a"));
			FrameworkUnitTestAssertion.AssertNotNull(genreLink, "Column {0} select element is mimssing.", "Genre");
			ClickAndWait(driver, genreLink);
			IWebElement reportHeader = designerWebElement.FindElement(By.ClassName("rd_head"));
			ReadOnlyCollection<IWebElement> headerItems = reportHeader.FindElements(By.CssSelector("td[data-xname='DesignerColumns']>div.rd_item"));
			// Header columns are compared by data-fieldname rather than by text, because the field
			// name is what the wizard item carried.
			FrameworkUnitTestAssertion.Assert(headerItems.Last().GetAttribute("data-fieldname") == "Genre", "Added column should be the last one in report designer header.");
			// The // XPath finds the first button with value Close anywhere on the page.
			IWebElement closeButton = miniWizard.FindElement(By.XPath("//button[@value='Close']"));
			FrameworkUnitTestAssertion.AssertNotNull(closeButton, "Create button is missing in mini wizard.");
			ClickAndWait(driver, closeButton);
		}

		/// <summary>
		/// Like the columns helper, but the calculated category is expanded first so its GetDate
		/// item can be found, and the wizard is not closed afterwards.
		/// </summary>
		private void ReportCalculatedColumnTestsHelper(RemoteWebDriver driver)
		{
			IWebElement designerWebElement = GetDesignerWebElement(driver);
			FrameworkUnitTestAssertion.AssertNotNull(designerWebElement, "Report Designer is not opened as expected");
			WebDriverWait waitableDriver = WebTestsHelper.GetWaitableDriver(driver);
			IWebElement addColumnButton = designerWebElement.FindElement(By.XPath("//a[@data-group=3]"));
			FrameworkUnitTestAssertion.AssertNotNull(addColumnButton, "Report Designer is not opened as expected. Add for columns is missing.");
			ClickAndWait(driver, addColumnButton);
			IWebElement miniWizard = WebTestsHelper.GetWaitableDriver(driver, 60).Until((IWebDriver d) => d.FindElement(By.XPath(".//div[contains(@id, 'miniWizardContainer')]")));
			FrameworkUnitTestAssertion.AssertNotNull(miniWizard, "Add mini wizard was not opened..");
			IWebElement wizardElement = miniWizard.FindElement(By.ClassName("miniWizardContentContainer"));
			FrameworkUnitTestAssertion.AssertNotNull(wizardElement, "Add mini wizard was not opened..");
			IWebElement calculatedCategory = wizardElement.FindElement(By.ClassName("calculated_category"));
			FrameworkUnitTestAssertion.AssertNotNull(calculatedCategory, "Calculated Columns category node is missing.");
			IWebElement categoryToggle = calculatedCategory.FindElement(By.TagName("ins"));
			// Expanding the category comes before reading its li items, so the lookup runs after
			// the toggle click.
			ClickAndWait(driver, categoryToggle);
			IWebElement getDateItem = calculatedCategory.FindElements(By.TagName("li")).FirstOrDefault((IWebElement item) => item.GetAttribute("fieldname") == "GetDate");
			FrameworkUnitTestAssertion.AssertNotNull(getDateItem, "Expected calculated column {0} is mimssing.", "GetDate");
			IWebElement getDateLink = getDateItem.FindElement(By.TagName("a"));
			FrameworkUnitTestAssertion.AssertNotNull(getDateLink, "Column {0} select element is mimssing.", "GetDate");
			ClickAndWait(driver, getDateLink);
			IWebElement reportHeader = designerWebElement.FindElement(By.ClassName("rd_head"));
			ReadOnlyCollection<IWebElement> headerItems = reportHeader.FindElements(By.CssSelector("td[data-xname='DesignerColumns']>div.rd_item"));
			FrameworkUnitTestAssertion.Assert(headerItems.Last().GetAttribute("data-fieldname") == "GetDate", "Added column should be the last one in report designer header.");
		}

		/// <summary>
		/// Builds the expected contents of each header group from a fresh server-side design
		/// context, checks them in the page, then releases that context.
		/// </summary>
		private void TestExpectedElementsInDesigner(RemoteWebDriver driver)
		{
			TorveNor.Design.Report.Service.ReportService reportService = new TorveNor.Design.Report.Service.ReportService();
			// The literals equal FOLDER_ID and REPORT_ID; this opens a separate design context for
			// the same report.
			TorveNor.Design.Report.Service.Comunication.DesignReportContext designReportContext = reportService.GetReportContext(userContext, "882d54e6-6f12-11e4-9010-bbe00278d969", "ce628a11-86d7-4029-bdbd-9fd6529a44ef", 0);
			// Preview must be filled before the column and chart checks, because both lists come
			// from it.
			designReportContext.Preview = reportService.GetDesignPreview(userContext, designReportContext.FolderId, designReportContext.ReportContextID, 50);
			IWebElement designerWebElement = GetDesignerWebElement(driver);
			IWebElement containerElement = designerWebElement.FindElement(By.ClassName("rdcnt"));
			FrameworkUnitTestAssertion.AssertNotNull(containerElement, "Report Designer container element is missing");
			IWebElement headerElement = containerElement.FindElement(By.ClassName("rd_head"));
			FrameworkUnitTestAssertion.AssertNotNull(headerElement, "Report Designer header layout element is missing");
			// Data sources and filters both come from the Filters collection and are split by
			// ElementType.
			TestExpectedReportHeaderElement(driver, "DesignerDataSources", from item in designReportContext.Filters
				where item.ElementType == TorveNor.Design.Report.Service.Comunication.ReportElementType.DataSource
				select item.Name);
			TestExpectedReportHeaderElement(driver, "DesignerFilters", from item in designReportContext.Filters
				where item.ElementType == TorveNor.Design.Report.Service.Comunication.ReportElementType.Filter
				select item.Name);
			TestExpectedReportHeaderElement(driver, "DesignerColumns", from item in designReportContext.Preview.Columns
				select item.Title);
			// Expected view labels, added in the order of the Show flags. Row Summary uses a fixed
			// label; the other views use EnumUtility.GetName of their ReportView value.
			List<string> list = new List<string>();
			if (designReportContext.ShowDataView)
			{
				string name = TorveNor.Utilities.EnumUtility.GetName(typeof(TorveNor.Design.Report.ReportView), TorveNor.Design.Report.ReportView.Grid);
				list.Add(name);
			}
			if (designReportContext.ShowMatrixView)
			{
				string name2 = TorveNor.Utilities.EnumUtility.GetName(typeof(TorveNor.Design.Report.ReportView), TorveNor.Design.Report.ReportView.Pivot);
				list.Add(name2);
			}
			if (designReportContext.ShowRowSummaryView)
			{
				string item2 = "Row Summary";
				list.Add(item2);
			}
			if (designReportContext.ShowBlurbSummaryView)
			{
				string name3 = TorveNor.Utilities.EnumUtility.GetName(typeof(TorveNor.Design.Report.ReportView), TorveNor.Design.Report.ReportView.Blurb);
				list.Add(name3);
			}
			if (designReportContext.ShowTextSummaryView)
			{
				string name4 = TorveNor.Utilities.EnumUtility.GetName(typeof(TorveNor.Design.Report.ReportView), TorveNor.Design.Report.ReportView.Text);
				list.Add(name4);
			}
			if (designReportContext.ShowCellSummaryView)
			{
				string name5 = TorveNor.Utilities.EnumUtility.GetName(typeof(TorveNor.Design.Report.ReportView), TorveNor.Design.Report.ReportView.Cell);
				list.Add(name5);
			}
			if (designReportContext.ShowCalendarSummaryView)
			{
				string name6 = TorveNor.Utilities.EnumUtility.GetName(typeof(TorveNor.Design.Report.ReportView), TorveNor.Design.Report.ReportView.Calendar);
				list.Add(name6);
			}
			if (designReportContext.ShowTileView)
			{
				string name7 = TorveNor.Utilities.EnumUtility.GetName(typeof(TorveNor.Design.Report.ReportView), TorveNor.Design.Report.ReportView.Tile);
				list.Add(name7);
			}
			if (designReportContext.Preview.Charts.Length != 0)
			{
				for (int i = 0; i < designReportContext.Preview.Charts.Length; i++)
				{
					TorveNor.Design.Report.ChartInfo chartInfo = designReportContext.Preview.Charts[i];
					// A chart without a title is expected under its type name plus " chart"; for
					// example, a ChartType of Pie gives "Pie chart".
					string item3 = chartInfo.Title ?? $"{chartInfo.ChartType} chart";
					list.Add(item3);
				}
			}
			// Every label collected above must exist as a link in the DesignerViews group and
			// become selected when clicked.
			TestExpectedReportHeaderElement(driver, "DesignerViews", list);
			reportService.ReleaseDesignReportContext(userContext, designReportContext.ReportContextID);
		}

		/// <summary>
		/// Finds the header cell whose data-xname matches, then for each expected name clicks its
		/// link and checks that the link's parent gains rd_selected. An empty name list only checks
		/// that the cell exists.
		/// </summary>
		private void TestExpectedReportHeaderElement(RemoteWebDriver driver, string elementDataXName, IEnumerable<string> expectedElementNames)
		{
			WebDriverWait waitableDriver = WebTestsHelper.GetWaitableDriver(driver);
			// The jQuery lookup returns the first matching td, or null when none exists; a driver
			// that cannot run scripts also yields null.
			IWebElement designerHeaderElement = WebDriverExtender.UntilWithoutTimeout(waitableDriver, (IWebDriver d) => d is IJavaScriptExecutor javaScriptExecutor ? (IWebElement)javaScriptExecutor.ExecuteScript("return $('td[data-xname=" + elementDataXName + "]')[0]") : null);
			FrameworkUnitTestAssertion.AssertNotNull(designerHeaderElement, "Report Designer element layout element is missing. Expected to find an element with data-xname='{0}'", elementDataXName);
			foreach (string expectedElementName in expectedElementNames)
			{
				// LinkText needs an exact match of the visible link text, so spacing differences
				// fail the lookup.
				IWebElement headerItem = designerHeaderElement.FindElement(By.LinkText(expectedElementName));
				FrameworkUnitTestAssertion.AssertNotNull(headerItem, "Report Designer is missing an expected element. Expected {0}", expectedElementName);
				ClickAndWait(driver, headerItem);
				// The selector uses the clicked link's data-id so the script checks that same
				// link; data-id "x1" gives a[data-id="x1"].
				string selector = "a[data-id=\"" + headerItem.GetAttribute("data-id") + "\"]";
				// The script returns a JavaScript boolean, which the driver hands back as a bool
				// for the cast.
				bool isSelected = (bool)driver.ExecuteScript($"return $('{selector}').parent().hasClass('rd_selected')");
				FrameworkUnitTestAssertion.Assert(isSelected, "Report Designer element {0} should be selected after click.", expectedElementName);
			}
		}

		/// <summary>
		/// Hovers with the pointer and then sleeps, 100 ms by default, before the caller looks for
		/// elements inside the hovered cell.
		/// </summary>
		private static void MoveToElementAndWait(IWebDriver driver, IWebElement element, int waitInMilliseconds = 100)
		{
			Actions actions = new Actions(driver);
			actions.MoveToElement(element).Build().Perform();
			Thread.Sleep(TimeSpan.FromMilliseconds(waitInMilliseconds));
		}

		/// <summary>
		/// Clicks through ClickAndWait with a zero-second wait, so it returns immediately after the
		/// click.
		/// </summary>
		private static void Click(RemoteWebDriver driver, IWebElement element)
		{
			ClickAndWait(driver, element, 0);
		}

		/// <summary>
		/// Moves the pointer onto the element before clicking, as a real user would, then pauses
		/// for waitInSeconds (one second by default).
		/// </summary>
		private static void ClickAndWait(RemoteWebDriver driver, IWebElement element, int waitInSeconds = 1)
		{
			Actions actions = new Actions(driver);
			actions.MoveToElement(element).Click().Build().Perform();
			Wait(driver, waitInSeconds);
		}

		/// <summary>
		/// Acts as a sleep: the condition never succeeds, so the wait runs for its full timeout and
		/// its timeout exception is swallowed. With 0 seconds it returns almost at once.
		/// </summary>
		private static void Wait(RemoteWebDriver driver, int waitInSeconds = 1)
		{
			try
			{
				WebTestsHelper.GetWaitableDriver(driver, waitInSeconds).Until((IWebDriver d) => false);
			}
			catch (WebDriverTimeoutException)
			{
			}
		}

		/// <summary>
		/// The designer root is the first div whose id starts with "ReportDesigner"; the helper's
		/// default wait timeout applies.
		/// </summary>
		private static IWebElement GetDesignerWebElement(RemoteWebDriver driver)
		{
			return WebTestsHelper.GetWaitableDriver(driver).Until((IWebDriver d) => d.FindElement(By.XPath("//div[starts-with(@id,'ReportDesigner')]")));
		}

		/// <summary>
		/// The rdcnt element's data-id is the design context id that the service calls accept as
		/// the report context.
		/// </summary>
		private static string GetReportContextIdByDriver(RemoteWebDriver driver)
		{
			IWebElement contentElement = WebTestsHelper.GetWaitableDriver(driver).Until((IWebDriver d) => d.FindElement(By.ClassName("rdcnt")));
			FrameworkUnitTestAssertion.AssertNotNull(contentElement, "Report Designer content is not available.");
			return contentElement.GetAttribute("data-id");
		}

		/// <summary>
		/// Opens the designer by formatting the page script with REPORT_ID and "true"; callers
		/// ignore the returned value.
		/// </summary>
		private static object InvokeRunReportScript(RemoteWebDriver driver)
		{
			return driver.ExecuteScript(string.Format(REPORT_SCRIPT_NAME_FORMAT, REPORT_ID, "true"));
		}
	}
}
