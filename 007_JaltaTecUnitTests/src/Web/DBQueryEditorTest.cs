/*
 * These UI tests drive the database query editor through page models. Each test logs in with
 * WebTestRunner and opens the editor with OpenQueryEditor. It then builds a DBQueryDialog on the
 * returned HomePage and chains fluent calls on it, where each call returns the dialog for the next
 * step. The tests expect the objects dbquery_test_table and dbquery_test_view to exist in the
 * queried database.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Common.Action;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Common;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
	public class DBQueryEditorTest
	{
		[Test]
		public void SelectScriptRunning()
		{
			WebTestRunner.LoginUserAndRunTest(driver =>
			{
				HomePage homePage = OpenQueryEditor(driver);
				DBQueryDialog dbQueryDialog = new DBQueryDialog(homePage);
				// Run Query is clicked only after it becomes enabled. The statistic check expects
				// the generated select to return exactly three rows, so dbquery_test_table must
				// hold three rows.
				dbQueryDialog
					.GenerateSelectScriptForTable("dbquery_test_table")
					.WaitUntilRunQueryBecomeEnabled()
					.ClickRunQuery()
					.AssertStatistic(2, "Selected Rows: 3")
					.AssertDownloadAsCsvVisible()
					.ClickClear()
					.AssertResultsPlaceHolderMessage();
			});
		}

		[Test]
		public void TestTablesShouldBeDisplayed()
		{
			WebTestRunner.LoginUserAndRunTest(driver =>
			{
				HomePage homePage = OpenQueryEditor(driver);
				DBQueryDialog dbQueryDialog = new DBQueryDialog(homePage);

				dbQueryDialog
					.AssertHasTable("dbquery_test_table")
					.AssertHasTable("dbquery_test_view");
			});
		}

		[Test]
		public void SearchShouldDisplayTestTables()
		{
			WebTestRunner.LoginUserAndRunTest(driver =>
			{
				HomePage homePage = OpenQueryEditor(driver);
				DBQueryDialog dbQueryDialog = new DBQueryDialog(homePage);

				// The two root nodes show the unfiltered tree first. After the search, each
				// matching object is expected to appear as a root node of its own.
				dbQueryDialog
					.AssertTreeHasRootNode("Views")
					.AssertTreeHasRootNode("Tables")
					.AssertHasTable("dbquery_test_table")
					.AssertHasTable("dbquery_test_view")
					.Search("dbquery_test_")
					.AssertTreeHasRootNode("dbquery_test_table")
					.AssertTreeHasRootNode("dbquery_test_view");
			});
		}

		[Test]
		public void SaveQuery()
		{
			WebTestRunner.LoginUserAndRunTest(driver =>
			{
				HomePage homePage = OpenQueryEditor(driver);
				// A fresh GUID gives a name that no earlier run can have used, so the row found
				// later can only come from this run.
				string queryName = Guid.NewGuid().ToString();

				DBQueryDialog dbQueryDialog = new DBQueryDialog(homePage);
				dbQueryDialog
					.AssertTitle("New Database Query")
					.GenerateSelectScriptForTable("dbquery_test_table")
					.WaitUntilRunQueryBecomeEnabled()
					.SaveQuery(queryName)
					.AssertTitle("Database Query - " + queryName)
					.Close();

				// Selects the report viewer that lists saved queries by its data-component-id
				// attribute.
				string queryDataComponentId = "[data-component-id='c402c1d7-4fe1-46b8-9c52-f5940c7b3b9b']";

				GridView gridView = new GridView(new ReportViewer(homePage, queryDataComponentId), "gridView");
				// The result of IsRowPresent is asserted here, so the saved query must be listed.
				Assert.IsTrue(gridView.IsRowPresent(queryName));
			});
		}

		/// <summary>
		/// The steps must run in this order. The spinner has to be gone before the action bar is
		/// clicked, the All action opens the context menu, and hovering Other reveals the Query
		/// Editor sub-action.
		/// </summary>
		private HomePage OpenQueryEditor(RemoteWebDriver driver)
		{
			HomePage homePage = new HomePage(driver, "MY__DESIGNS__FOLDER__ID", "List");
			homePage.WaitUntilSpinnerGone();

			PortalActionsBar portalActionsBar = new PortalActionsBar(homePage);
			portalActionsBar.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "All");

			ContextMenu contextMenu = new ContextMenu(driver);
			contextMenu.HoverOnAction("Other");
			contextMenu.ClickOnSubAction("Query Editor");

			return homePage;
		}
	}
}
