/*
 * Drives a browser through forms whose end-of-session step is set up in different ways, and checks
 * what the portal does after each submit. The outcomes covered are a closed dialog, a message, a
 * report, navigation, a URL opened in the same or a new window, rewritten report URL parameters,
 * and the portal opened in a new window with a given Chrome setting. Most tests call SubmitForm,
 * which picks a flow row by name in a grid, runs it, clicks the form's submit button and returns
 * the form dialog for inspection. The Chrome tests call SubmitOpenPortalInNewWindowForm instead,
 * which clicks a button chosen by component id and returns the newly opened window.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Flows;
using JaltaTec.UnitTests.Web.PageModels.Tests.Report;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.FlowSteps
{
	/// <summary>
	/// Files these tests under the "Flow Steps" category with "End Form Session" as the sub-entry,
	/// so the framework's test listing groups them together.
	/// </summary>
	[FrameworkUnitTestCategory("Flow Steps", "End Form Session")]
	[TestFixture]
	public class EndFormSessionStepTest
	{
		[OneTimeSetUp]
		public void Init()
		{
			// Runs once before any test in the fixture, because every test here needs a live
			// browser driver.
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		[Test]
		public void CloseDialogTest()
		{
			// Every test body is a lambda handed to WebTestRunner.RunTest, which supplies the
			// driver that the helpers and page models below are built on.
			WebTestRunner.RunTest((driver) =>
			{
				// The flow name picks the grid row in SubmitForm; for this flow the test expects
				// the form dialog itself to be gone once the submit has finished.
				FormDialog formDialog = SubmitForm(driver, "Close Dialog/Window");
				FrameworkUnitTestAssertion.Assert(formDialog.IsDialogClosed(), "Fail: Form dialog doesn't closed, after submitting form.");
			});
		}

		[Test]
		public void DisplayMessageTest()
		{
			WebTestRunner.RunTest((driver) =>
			{
				// The returned form dialog is the anchor from which the message dialog shown after
				// the submit is located.
				FormDialog formDialog = SubmitForm(driver, "Display a Message");
				MessageDialog messageDialog = new MessageDialog(formDialog);

				// The message must match the expected text exactly, including case and spacing.
				// GetMessage is called again to build the failure text, so the value reported is a
				// second read rather than the one that was compared.
				FrameworkUnitTestAssertion.Assert(messageDialog.GetMessage() == "Message From End Form Session Step",
				"Fail: After submitting form given message is not displayed on message dialog. expected '" +
				"Message From End Form Session Step" + "' but getting '" + messageDialog.GetMessage() + "'");
			});
		}

		[Test]
		public void DisplayMessageAndNavigateTest()
		{
			WebTestRunner.RunTest((driver) =>
			{
				// This flow both shows a message and moves the page, so the test checks the
				// message first and only then the new address.
				FormDialog formDialog = SubmitForm(driver, "Display a Message and Navigate");
				MessageDialog messageDialog = new MessageDialog(formDialog);

				// The expected text names the same target, page "MatchRegexPage", that the URL
				// checks further down look for.
				FrameworkUnitTestAssertion.Assert(messageDialog.GetMessage() == "Navigating To 'MatchRegexPage' of 'Grid View' Folder",
					"Fail: Given message is not displayed on message dialog, expected '" +
					"Navigating To 'MatchRegexPage' of 'Grid View' Folder" + "' but getting '" + messageDialog.GetMessage() + "'");

				//close message dialog
				messageDialog.ClickOnCloseButton();
				// The message dialog is closed and confirmed closed before the address is read, so
				// the navigation checks run against the page behind it.
				FrameworkUnitTestAssertion.Assert(messageDialog.IsDialogClosed(), "Fail: Message dialog doesn't closed, after clicking on its close button.");

				//verify redirected url
				string folderId = WebTestsHelper.GetUrlParameterValue(formDialog.GetCurrentURL(), "FolderId");
				// GetUrlParameterValue is given the whole current URL and the parameter name, and
				// returns that parameter's value from the query string. The folder id must match
				// the target folder exactly.
				FrameworkUnitTestAssertion.Assert(folderId == "39305ddc-e3dc-11e7-b04a-902b34bb47a3",
				"Fail: After submitting form not navigated to correct given folder, expected navigated folder Id as '" + "39305ddc-e3dc-11e7-b04a-902b34bb47a3" + "' but getting'" + folderId + "'");

				// The URL is read again for the page name rather than reusing the first read, and
				// the value must equal "MatchRegexPage".
				string pageName = WebTestsHelper.GetUrlParameterValue(formDialog.GetCurrentURL(), "pageName");
				FrameworkUnitTestAssertion.Assert(pageName == "MatchRegexPage",
				"Fail: After submitting form not navigated to correct given page, expected page name as '" + "MatchRegexPage" + "' but getting'" + pageName + "'");

				// A new HomePage is built over the same driver for the page that was navigated to.
				// A report part on it must load data in grid mode, which shows the target page
				// actually rendered and not only that the address changed.
				HomePage homePage = new HomePage(driver);
				ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("b8e23027-240a-4fbe-88ae-18a1d7dbdaaa");
				// Switching to grid view comes first because IsDataLoaded is then checked against
				// the grid.
				reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsDataLoaded(), "Fail: Data is not loaded on report viewer");
			});
		}

		[Test]
		public void DisplayReportTest()
		{
			WebTestRunner.RunTest((driver) =>
			{
				// The end step of this flow opens a report instead of navigating away.
				FormDialog formDialog = SubmitForm(driver, "Display a Report");
				// The report dialog is located relative to the form dialog and identified by its
				// report name.
				RunReportDialog runReportDialog = new RunReportDialog(formDialog, "ColumnColorReport");

				//verify data is loaded
				runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
				// The view mode is set to grid before the data check, the same order used for
				// every report viewer in this file.
				FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.IsDataLoaded(), "Fail: Data is not loaded on report");
			});
		}

		[Test]
		public void NavigateTest()
		{
			WebTestRunner.RunTest((driver) =>
			{
				// Runs the same URL and data checks as the navigation half of
				// DisplayMessageAndNavigateTest, but with no message dialog to close first.
				FormDialog formDialog = SubmitForm(driver, "Only Navigate");

				//verify redirected url
				string folderId = WebTestsHelper.GetUrlParameterValue(formDialog.GetCurrentURL(), "FolderId");
				FrameworkUnitTestAssertion.Assert(folderId == "39305ddc-e3dc-11e7-b04a-902b34bb47a3",
				"Fail: After submitting form not navigated to correct given folder, expected navigated folder Id as '" + "39305ddc-e3dc-11e7-b04a-902b34bb47a3" + "' but getting'" + folderId + "'");

				string pageName = WebTestsHelper.GetUrlParameterValue(formDialog.GetCurrentURL(), "pageName");
				FrameworkUnitTestAssertion.Assert(pageName == "MatchRegexPage",
				"Fail: After submitting form not navigated to correct given page, expected page name as '" + "MatchRegexPage" + "' but getting'" + pageName + "'");

				// The data check on the target page's report part confirms the navigated-to page
				// loaded, not just that the URL changed.
				HomePage homePage = new HomePage(driver);
				ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("b8e23027-240a-4fbe-88ae-18a1d7dbdaaa");
				reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
				FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsDataLoaded(), "Fail: Data is not loaded on report viewer");
			});
		}

		[Test]
		public void OpenUrlInSameWinowTest()
		{
			WebTestRunner.RunTest((driver) =>
			{
				// For this flow the current window is expected to leave the portal for an outside
				// address.
				FormDialog formDialog = SubmitForm(driver, "Open URL In Same Window");
				// Contains is used instead of equality, so any path or query string appended after
				// the expected base address still passes.
				FrameworkUnitTestAssertion.Assert(formDialog.GetCurrentURL().Contains("https://vendor.example/"),
					"Fail: After submitting form given URL is not opened in same window, expected URL as '" + "https://vendor.example/" + "' but getting as '" + formDialog.GetCurrentURL() + "'");

			});
		}

		[Test]
		public void OpenUrlInNewWinowTest()
		{
			WebTestRunner.RunTest((driver) =>
			{
				// This flow opens its URL in a separate browser window, so the current window
				// cannot be used for the check.
				FormDialog formDialog = SubmitForm(driver, "Open URL In New Window");
				// SwitchToNextWindow moves the driver to the window the submit opened, and the URL
				// is then read from that window.
				NewWindowPage newWindowPage = formDialog.SwitchToNextWindow();
				// As in the same-window test, a prefix match via Contains is enough.
				FrameworkUnitTestAssertion.Assert(newWindowPage.GetCurrentURL().Contains("https://documentation.vendor.example/docs"),
					"Fail: After submitting form given URL is not opened in a new window, expected URL as '" + "https://documentation.vendor.example/docs" + "' but getting as '" + newWindowPage.GetCurrentURL() + "'");
			});
		}

		[Test]
		public void UpdateUrlParameters()
		{
			WebTestRunner.RunTest((driver) =>
			{
				// This page holds one form part and two report viewer parts. Submitting the form
				// rewrites URL parameters that drive the runtime filters of both reports.
				HomePage homePage = new HomePage(driver, "676d6ddb-ef20-11e9-97d0-902b34399dbf", "UpdateReportViaEndFormSession");
				// Waits up to five seconds for the portal spinner so the component lookups below
				// find a rendered page.
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

				// All handles are taken before the try block so that the finally block can reset
				// both reports even when an assertion fails partway through.
				var formPart = homePage.GetComponentByID<FlowRunSilverPart>("b5ea2087-ed73-40c8-b605-f52914d0977b");
				var tbxNumber = formPart.GetComponentByID<SilverTextBox>("61de6bf1-5707-4905-8e50-e0bad892f633");
				var numberBox = formPart.GetComponentByID<SilverNumberBox>("e98ac369-d00a-441f-9398-816eee5fa4bd");
				var tbxFirstName = formPart.GetComponentByID<SilverTextBox>("003b8c35-ed23-4014-912c-1251b8d8f7bb");
				var tbxLastName = formPart.GetComponentByID<SilverTextBox>("8cac1c83-9662-4bfb-a9d6-06853618be1c");
				var btnSubmit = formPart.GetComponentByID<SilverButton>("dea0656a-4a8d-43bc-b3cb-472365affbe8");

				var reportFirst = homePage.GetComponentByID<ReportViewerPart>("bed21a1a-3c6f-4e16-adef-278b8a8d40bc");
				var reportUpdate = homePage.GetComponentByID<ReportViewerPart>("d60d0569-4ef1-42f7-a2b6-cda726166cbd");

				try
				{
					// First phase: the first report, before any submit, must show its default
					// runtime filter.
					reportFirst.ReportViewer.ReportViewMode = ReportViewMode.Grid;

					FrameworkUnitTestAssertion.Assert(reportFirst.ReportViewer.RuntimeFilter.IsLoaded(),
						"Runtime editable filters not loaded when there are runtime filters attached to report");
					FrameworkUnitTestAssertion.Assert(reportFirst.ReportViewer.RuntimeFilter.IsDisplayed(),
						"Runtime editable filters not Displayed when there are runtime filters attached to report");

					// With the default Age filter of 30, the Age column (index 1) is expected to
					// hold two rows, both "30".
					string[] expectedAgeFilteredCol = { "30", "30" };
					reportFirst.ReportViewer.GridView.AssertColumnValues(
						"Age",
						1,
						expectedAgeFilteredCol,
						"Fail :RVSP: Age Column values are not matching when runtime filter is applied with default values",
						2,
						false
						);

					// The header label text "Age Equals: " is the key used to find the filter, and
					// on load its value must read "30".
					var filterValue = reportFirst.ReportViewer.RuntimeFilter.GetFilterValue("Age Equals: ");
					FrameworkUnitTestAssertion.Assert(filterValue == "30",
						"Fail: Filter value for 'Age Equals' filter displayed on report header is not matching on report load, expected 30 but getting " + filterValue);

					// Second phase: entering 27 in the number box and submitting should rewrite
					// the first report's Age parameter.
					numberBox.ValueAsInt = 27;
					btnSubmit.Click();
					// Waits for the form's spinner so the report has re-run before it is
					// inspected.
					formPart.WaitUntilSpinnerGone();

					// The report part is looked up again after the submit, so the checks read the
					// part as it stands after the page update and not through the earlier handle.
					reportFirst = homePage.GetComponentByID<ReportViewerPart>("bed21a1a-3c6f-4e16-adef-278b8a8d40bc");
					reportFirst.ReportViewer.ReportViewMode = ReportViewMode.Grid;
					FrameworkUnitTestAssertion.Assert(reportFirst.ReportViewer.RuntimeFilter.IsLoaded(),
						"Runtime editable filters does not loaded.");
					FrameworkUnitTestAssertion.Assert(reportFirst.ReportViewer.RuntimeFilter.IsDisplayed(),
						"Runtime editable filters does not displayed.");

					// After the update the Age column is expected to hold a single row, "27", and
					// the header filter must also read "27".
					string[] expectedAgeFilterColAfterUpdate = { "27" };
					reportFirst.ReportViewer.GridView.AssertColumnValues(
						"Age",
						1,
						expectedAgeFilterColAfterUpdate,
						"Fail :RVSP: Age Column values are not matching via update URL parameter using end form session step",
						2,
						false
						);

					filterValue = reportFirst.ReportViewer.RuntimeFilter.GetFilterValue("Age Equals: ");
					FrameworkUnitTestAssertion.Assert(filterValue == "27", "Fail: Filter value for 'Age Equals' filter displayed on report header is not updated, expected 27 but getting " + filterValue);

					// The form part and its controls are fetched again before the next entry, for
					// the same reason the report handle was refreshed.
					formPart = homePage.GetComponentByID<FlowRunSilverPart>("b5ea2087-ed73-40c8-b605-f52914d0977b");
					tbxNumber = formPart.GetComponentByID<SilverTextBox>("61de6bf1-5707-4905-8e50-e0bad892f633");
					btnSubmit = formPart.GetComponentByID<SilverButton>("dea0656a-4a8d-43bc-b3cb-472365affbe8");

					// Third phase: an id typed into the tbxNumber text box should load the second
					// report with the matching rows.
					string motoTypeId = "81944b2b-db51-11e8-b12d-e0d55e9239a6";
					tbxNumber.Text = motoTypeId;

					btnSubmit.Click();
					formPart.WaitUntilSpinnerGone();

					//verify report is loaded with expected data
					reportUpdate = homePage.GetComponentByID<ReportViewerPart>("d60d0569-4ef1-42f7-a2b6-cda726166cbd");
					// Grid mode is set before checking that both the viewer part and its grid view
					// have loaded.
					reportUpdate.ReportViewer.ReportViewMode = ReportViewMode.Grid;

					FrameworkUnitTestAssertion.Assert(reportUpdate.ReportViewer.IsReportViewerPartLoaded(), "Fail: Report does not loaded by URL parameter");
					FrameworkUnitTestAssertion.Assert(reportUpdate.ReportViewer.GridView.IsViewLoaded(), "Grid view does not loaded on the report viewer.");

					// Column 0, "Bike Name", must hold these four values.
					// ColumnHasExpectedValuesWithWait returns a bool that is then asserted, while
					// AssertColumnValues asserts on its own.
					string[] expectedBikeNames = { "Ducati", "Honda", "Yamaha", "Kawasaki" };
					FrameworkUnitTestAssertion.Assert(reportUpdate.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Bike Name", 0, expectedBikeNames),
						"Fail : Report : 'Bike Name' column of basicGridViewReport does not has expected values.");

					//update both runtime filters
					formPart = homePage.GetComponentByID<FlowRunSilverPart>("b5ea2087-ed73-40c8-b605-f52914d0977b");
					// Fourth phase: fresh control handles are taken and a different id is entered
					// together with a first and last name, which feed the second report's two name
					// filters.
					tbxNumber = formPart.GetComponentByID<SilverTextBox>("61de6bf1-5707-4905-8e50-e0bad892f633");
					tbxFirstName = formPart.GetComponentByID<SilverTextBox>("003b8c35-ed23-4014-912c-1251b8d8f7bb");
					tbxLastName = formPart.GetComponentByID<SilverTextBox>("8cac1c83-9662-4bfb-a9d6-06853618be1c");
					btnSubmit = formPart.GetComponentByID<SilverButton>("dea0656a-4a8d-43bc-b3cb-472365affbe8");

					motoTypeId = "d2f1062f-ed76-11e8-9e92-902b34b80ee3";
					tbxNumber.Text = motoTypeId;
					tbxFirstName.Text = "Jordan";
					tbxLastName.Text = "Rivers";

					// Confirms the button has rendered before clicking it, so a missing button
					// fails with this message instead of at the click.
					FrameworkUnitTestAssertion.Assert(btnSubmit.IsLoaded, "Fail: Button is not loaded on the form");
					btnSubmit.Click();
					formPart.WaitUntilSpinnerGone();

					//verify report is loaded with expected data
					var reportFiltered = homePage.GetComponentByID<ReportViewerPart>("d60d0569-4ef1-42f7-a2b6-cda726166cbd");
					// The second report is fetched again after this submit and checked for load,
					// grid view, and a visible runtime filter holder in its header.
					reportFiltered.ReportViewer.ReportViewMode = ReportViewMode.Grid;

					FrameworkUnitTestAssertion.Assert(reportFiltered.ReportViewer.IsReportViewerPartLoaded(), "Fail: Report does not loaded by URL parameter");
					FrameworkUnitTestAssertion.Assert(reportFiltered.ReportViewer.GridView.IsViewLoaded(), "Grid view does not loaded on the report viewer.");
					FrameworkUnitTestAssertion.Assert(reportFiltered.ReportViewer.RuntimeFilter.IsFilterHolderDisplayed(),
						"Fail: Run-time filter holder is not displayed on report header when loading report via URL parameter option in end form session step.");

					// Each header filter is found by its label text. "First Name Contains: " must
					// show "Jordan" and "Last Name Contains: " must show "Rivers".
					filterValue = reportFiltered.ReportViewer.RuntimeFilter.GetFilterValue("First Name Contains: ");
					FrameworkUnitTestAssertion.Assert(filterValue == "Jordan",
						"Fail: Filter value for 'First Name Contains' filter displayed on report header when loading report on report viewer via URL parameter option in end form session step is not matching, expected 'Jordan' but getting " + filterValue);

					filterValue = reportFiltered.ReportViewer.RuntimeFilter.GetFilterValue("Last Name Contains: ");
					FrameworkUnitTestAssertion.Assert(filterValue == "Rivers",
						"Fail: Filter value for 'Last Name Contains' filter displayed on report header when loading report on report viewer via URL parameter option in end form session step is not matching, expected 'Rivers' but getting " + filterValue);

					//verify report's first name filter update
					string[] expectedFirstName = { "Jordan" };
					// With the names applied, the First Name column (index 0) is expected to
					// shrink to the single row "Jordan".
					reportFiltered.ReportViewer.GridView.AssertColumnValues(
						"First Name",
						0,
						expectedFirstName,
						"Fail : First Name Column values are not matching via URL parameter option in end form session step",
						2,
						false
						);

					//verify report viewer part update
					reportFirst = homePage.GetComponentByID<ReportViewerPart>("bed21a1a-3c6f-4e16-adef-278b8a8d40bc");
					// The same submit also reaches the first report; its grid and filter holder
					// must still display after the update.
					reportFirst.ReportViewer.ReportViewMode = ReportViewMode.Grid;

					FrameworkUnitTestAssertion.Assert(reportFirst.ReportViewer.GridView.IsViewLoaded(), "Fail: ReportViewerPart is not loaded with default grid view.");
					FrameworkUnitTestAssertion.Assert(reportFirst.ReportViewer.RuntimeFilter.IsFilterHolderDisplayed(),
						"Fail: Filter value for 'Age Equals' filter is not displayed on report header when loading report on another report viewer via URL parameter option in end form session step.");

					// The first report's Age filter is expected to read "0" after this submit. No
					// row has age 0, so its grid must show the no-data message.
					filterValue = reportFirst.ReportViewer.RuntimeFilter.GetFilterValue("Age Equals: ");
					FrameworkUnitTestAssertion.Assert(filterValue == "0",
						"Fail: Filter value for 'Age Equals' filter displayed on report header when loading report on another report viewer via URL parameter option in end form session step is not matching, , expected 0 but getting " + filterValue);
					FrameworkUnitTestAssertion.Assert(reportFirst.ReportViewer.GridView.HasNoDataWithWait(2),
						"Fail : Not getting no data to display message on reportViewerPart when filtering with value as 0 on another report viewer via URL parameter option in end form session step.");


				}
				finally
				{
					//reset report viewer 1
					CommonReportViewTest.ResetReport(reportFirst.ReportViewer);
					//reset report viewer 2
					reportUpdate = homePage.GetComponentByID<ReportViewerPart>("d60d0569-4ef1-42f7-a2b6-cda726166cbd");
					// The finally block resets both reports whether the test passes or fails, so
					// later runs start from the default filters. reportFirst keeps whatever handle
					// the try body last assigned, while reportUpdate is looked up afresh.
					CommonReportViewTest.ResetReport(reportUpdate.ReportViewer);
				}
			});
		}

		[Test]
		public void TopBar_FolderTreeCollapsedTest()
		{
			// Each Chrome test clicks a different button on the shared "Open Portal in New Window"
			// form and compares the new window's exact URL and visible panels. The seven cases and
			// their expected header, breadcrumb and left panel: TopBarFolderTreeCollapsed shown,
			// shown, hidden; NoTopBarFolderTreeCollapsed hidden, hidden, hidden;
			// NoTopBarHasFolderTree hidden, hidden, shown; TopBarOnly shown, shown, hidden; Small
			// shown, hidden, hidden; Off hidden, hidden, hidden; None shown, shown, shown.
			WebTestRunner.RunTest((driver) =>
			{
				/*"Top Bar Only + Folder Tree Collapsed" option in end form session step.*/
				NewWindowPage newWindowPage = SubmitOpenPortalInNewWindowForm(driver, "a499be9e-7824-4a23-8ebb-504dddf9ceff");

				// The expected URL is the base URL plus the portal path, FolderId, pageName and a
				// Chrome parameter. Equality is exact, so any change in parameter order or any
				// extra parameter fails the check.
				var expectedURL = UnitTests.Tests.Utilities.Helpers.GetBaseUrl() + "/Primary/StudioH/?FolderId=39305ddc-e3dc-11e7-b04a-902b34bb47a3&pageName=MatchRegexPage&Chrome=TopBarFolderTreeCollapsed";
				FrameworkUnitTestAssertion.Assert(newWindowPage.GetCurrentURL() == expectedURL,
					"Fail: After submitting form given URL is not opened in a new window, expected URL as '" + expectedURL + "' but getting as '" + newWindowPage.GetCurrentURL() + "'");
				// The HomePage is built over the driver, which now points at the new window, so
				// the visibility checks apply to the opened portal.
				HomePage homePage = new HomePage(driver);
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

				// The top bar header and breadcrumb are expected visible and the left panel
				// hidden.
				FrameworkUnitTestAssertion.Assert(homePage.TopBar.Header.IsDisplayed(), "Fail: After opening portal in new window, expected top bar header to be visible but it's hidden.");
				FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDisplayed(), "Fail: After opening portal in new window, expected top bar breadcrumb to be visible but it's hidden.");
				FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.IsDisplayed(), "Fail: After opening portal in new window, expected left panel to be hidden but it's visible.");
			});
		}

		[Test]
		public void NoTopBar_FolderTreeCollapsedTest()
		{
			WebTestRunner.RunTest((driver) =>
			{
				/*"No Top Bar + Folder Tree Collapsed" option in the end form session step.*/
				NewWindowPage newWindowPage = SubmitOpenPortalInNewWindowForm(driver, "5fd142c0-38e7-4146-8d58-a85d80a796f3");

				// Same steps as the previous test with Chrome=NoTopBarFolderTreeCollapsed, under
				// which header, breadcrumb and left panel are all expected hidden.
				var expectedURL = UnitTests.Tests.Utilities.Helpers.GetBaseUrl() + "/Primary/StudioH/?FolderId=39305ddc-e3dc-11e7-b04a-902b34bb47a3&pageName=MatchRegexPage&Chrome=NoTopBarFolderTreeCollapsed";
				FrameworkUnitTestAssertion.Assert(newWindowPage.GetCurrentURL() == expectedURL,
					"Fail: After submitting form given URL is not opened in a new window, expected URL as '" + expectedURL + "' but getting as '" + newWindowPage.GetCurrentURL() + "'");
				HomePage homePage = new HomePage(driver);
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

				FrameworkUnitTestAssertion.Assert(!homePage.TopBar.Header.IsDisplayed(), "Fail: After opening portal in new window, expected no top bar header.");
				FrameworkUnitTestAssertion.Assert(!homePage.TopBar.NavigationBar.IsDisplayed(), "Fail: After opening portal in new window, expected no top bar breadcrumb.");
				FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.IsDisplayed(), "Fail: After opening portal in new window, expected left panel to be hidden but it's visible.");
			});
		}

		[Test]
		public void NoTopBar_HasFolderTreeTest()
		{
			WebTestRunner.RunTest((driver) =>
			{
				/*"No Top Bar + has Folder Tree" option in end form session step.*/
				NewWindowPage newWindowPage = SubmitOpenPortalInNewWindowForm(driver, "6ad9af9c-23fe-4b27-9807-bd08385ecc20");

				// With Chrome=NoTopBarHasFolderTree the top bar pieces are expected hidden while
				// the left panel stays visible.
				var expectedURL = UnitTests.Tests.Utilities.Helpers.GetBaseUrl() + "/Primary/StudioH/?FolderId=39305ddc-e3dc-11e7-b04a-902b34bb47a3&pageName=MatchRegexPage&Chrome=NoTopBarHasFolderTree";
				FrameworkUnitTestAssertion.Assert(newWindowPage.GetCurrentURL() == expectedURL,
					"Fail: After submitting form given URL is not opened in a new window, expected URL as '" + expectedURL + "' but getting as '" + newWindowPage.GetCurrentURL() + "'");
				HomePage homePage = new HomePage(driver);
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

				FrameworkUnitTestAssertion.Assert(!homePage.TopBar.Header.IsDisplayed(), "Fail: After opening portal in new window, expected no top bar header");
				FrameworkUnitTestAssertion.Assert(!homePage.TopBar.NavigationBar.IsDisplayed(), "Fail: After opening portal in new window, expected no top bar breadcrumb.");
				FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.IsDisplayed(), "Fail: After opening portal in new window, expected left panel to be visible but it's hidden.");
			});
		}

		[Test]
		public void TopBarOnlyTest()
		{
			WebTestRunner.RunTest((driver) =>
			{
				/*"Top Bar Only" option in end form session step.*/
				NewWindowPage newWindowPage = SubmitOpenPortalInNewWindowForm(driver, "30a0a8cc-db08-4499-851e-db7324e78885");

				// Chrome=TopBarOnly expects the same visibility as TopBarFolderTreeCollapsed:
				// header and breadcrumb shown, left panel hidden.
				var expectedURL = UnitTests.Tests.Utilities.Helpers.GetBaseUrl() + "/Primary/StudioH/?FolderId=39305ddc-e3dc-11e7-b04a-902b34bb47a3&pageName=MatchRegexPage&Chrome=TopBarOnly";
				FrameworkUnitTestAssertion.Assert(newWindowPage.GetCurrentURL() == expectedURL,
					"Fail: After submitting form given URL is not opened in a new window, expected URL as '" + expectedURL + "' but getting as '" + newWindowPage.GetCurrentURL() + "'");
				HomePage homePage = new HomePage(driver);
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

				FrameworkUnitTestAssertion.Assert(homePage.TopBar.Header.IsDisplayed(), "Fail: After opening portal in new window, expected top bar header to be visible but it's hidden.");
				FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDisplayed(), "Fail: After opening portal in new window, expected top bar breadcrumb to be visible but it's hidden.");
				FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.IsDisplayed(), "Fail: After opening portal in new window, expected no left panel.");
			});
		}

		[Test]
		public void SmallTest()
		{
			WebTestRunner.RunTest((driver) =>
			{
				/*"Small" option in end form session step.*/
				NewWindowPage newWindowPage = SubmitOpenPortalInNewWindowForm(driver, "0e1b31f2-ca06-4440-af97-653d796f93f0");

				// Chrome=Small is the only case that keeps the header while hiding the breadcrumb,
				// with the left panel hidden as well.
				var expectedURL = UnitTests.Tests.Utilities.Helpers.GetBaseUrl() + "/Primary/StudioH/?FolderId=39305ddc-e3dc-11e7-b04a-902b34bb47a3&pageName=MatchRegexPage&Chrome=Small";
				FrameworkUnitTestAssertion.Assert(newWindowPage.GetCurrentURL() == expectedURL,
					"Fail: After submitting form given URL is not opened in a new window, expected URL as '" + expectedURL + "' but getting as '" + newWindowPage.GetCurrentURL() + "'");
				HomePage homePage = new HomePage(driver);
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

				FrameworkUnitTestAssertion.Assert(homePage.TopBar.Header.IsDisplayed(), "Fail: After opening portal in new window, expected top bar header to be visible but it's hidden.");
				FrameworkUnitTestAssertion.Assert(!homePage.TopBar.NavigationBar.IsDisplayed(), "Fail: After opening portal in new window, expected no top bar breadcrumb.");
				FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.IsDisplayed(), "Fail: After opening portal in new window, expected no left panel.");
			});
		}

		[Test]
		public void OffTest()
		{
			WebTestRunner.RunTest((driver) =>
			{
				/*"Off" option in end form session step.*/
				NewWindowPage newWindowPage = SubmitOpenPortalInNewWindowForm(driver, "bc0aa1ec-5f7a-4ee1-8e7c-6db2bbf95ac6");

				// Chrome=Off expects header, breadcrumb and left panel all hidden.
				var expectedURL = UnitTests.Tests.Utilities.Helpers.GetBaseUrl() + "/Primary/StudioH/?FolderId=39305ddc-e3dc-11e7-b04a-902b34bb47a3&pageName=MatchRegexPage&Chrome=Off";
				FrameworkUnitTestAssertion.Assert(newWindowPage.GetCurrentURL() == expectedURL,
					"Fail: After submitting form given URL is not opened in a new window, expected URL as '" + expectedURL + "' but getting as '" + newWindowPage.GetCurrentURL() + "'");
				HomePage homePage = new HomePage(driver);
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

				FrameworkUnitTestAssertion.Assert(!homePage.TopBar.Header.IsDisplayed(), "Fail: After opening portal in new window, expected no top bar header.");
				FrameworkUnitTestAssertion.Assert(!homePage.TopBar.NavigationBar.IsDisplayed(), "Fail: After opening portal in new window, expected no top bar breadcrumb.");
				FrameworkUnitTestAssertion.Assert(!homePage.LeftPanel.IsDisplayed(), "Fail: After opening portal in new window, expected no left panel.");
			});
		}

		[Test]
		public void NoneTest()
		{
			WebTestRunner.RunTest((driver) =>
			{
				/*"None" option in end form session step.*/
				NewWindowPage newWindowPage = SubmitOpenPortalInNewWindowForm(driver, "82c64ce4-8485-4d2b-8856-996af3eb7e28");

				// Chrome=None expects header, breadcrumb and left panel all visible.
				var expectedURL = UnitTests.Tests.Utilities.Helpers.GetBaseUrl() + "/Primary/StudioH/?FolderId=39305ddc-e3dc-11e7-b04a-902b34bb47a3&pageName=MatchRegexPage&Chrome=None";
				FrameworkUnitTestAssertion.Assert(newWindowPage.GetCurrentURL() == expectedURL,
					"Fail: After submitting form given URL is not opened in a new window, expected URL as '" + expectedURL + "' but getting as '" + newWindowPage.GetCurrentURL() + "'");
				HomePage homePage = new HomePage(driver);
				homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

				FrameworkUnitTestAssertion.Assert(homePage.TopBar.Header.IsDisplayed(), "Fail: After opening portal in new window, expected top bar header to be visible but it's hidden.");
				FrameworkUnitTestAssertion.Assert(homePage.TopBar.NavigationBar.IsDisplayed(), "Fail: After opening portal in new window, expected top bar breadcrumb to be visible but it's hidden.");
				FrameworkUnitTestAssertion.Assert(homePage.LeftPanel.IsDisplayed(), "Fail: After opening portal in new window, expected left panel to be visible but it's hidden.");
			});
		}

		/// <summary>
		/// Runs the "Open Portal in New Window" flow from the list page and clicks the form button
		/// with the given component id, which decides the Chrome value of the opened window. Unlike
		/// SubmitForm, it waits for no spinner between steps. It returns the page for the window
		/// that the click opened, with the driver already switched to it.
		/// </summary>
		private static NewWindowPage SubmitOpenPortalInNewWindowForm(RemoteWebDriver driver, string buttonComponentId)
		{
			HomePage homePage = new HomePage(driver, "676d6ddb-ef20-11e9-97d0-902b34399dbf", "List");
			// The grid row to run is fixed here, so only buttonComponentId varies between callers.
			ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
			reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

			reportViewerPart.ReportViewer.GridView.SelectEntity("Open Portal in New Window");
			// Running the "Run Flow" action on the selected row opens the form dialog that is
			// built next.
			reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Flow");

			FormDialog formDialog = new FormDialog(homePage);
			SilverButton btnGIF = formDialog.GetComponentByID<SilverButton>(buttonComponentId);
			// Checks that the button has loaded before clicking it, so a missing button fails with
			// a clear message.
			FrameworkUnitTestAssertion.Assert(btnGIF.IsLoaded, "Fail: Button control is not loaded on form.");
			btnGIF.Click();

			//switch window
			NewWindowPage newWindowPage = formDialog.SwitchToNextWindow();
			return newWindowPage;
		}

		#region protected methods

		/// <summary>
		/// Opens the list page, selects the grid row named flowName, runs it with "Run Flow", then
		/// clicks the form's save-and-submit button. It returns the form dialog so the caller can
		/// check whether the dialog closed, read a message, read the URL or switch windows. Being
		/// protected virtual, it can be overridden in a derived fixture to change how the form is
		/// reached.
		/// </summary>
		protected virtual FormDialog SubmitForm(RemoteWebDriver driver, string flowName)
		{
			// Waits up to ten seconds for the portal spinner, both after the page opens and after
			// each action below, so each lookup runs against a settled page.
			HomePage homePage = new HomePage(driver, "676d6ddb-ef20-11e9-97d0-902b34399dbf", "List");
			//wait for spinner
			homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

			ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
			// The grid view is required because SelectEntity finds the flow by its row text in the
			// grid.
			reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

			//wait for spinner
			homePage.WaitUntilSpinnerGone();

			reportViewerPart.ReportViewer.GridView.SelectEntity(flowName);
			reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Flow");

			//wait for spinner
			homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

			//In form click on save and submit button
			FormDialog formDialog = new FormDialog(homePage);
			// The same save-and-submit button id is used for every flow, so each flow's form must
			// carry a button with this id.
			SilverButton saveAndSubmitButton = formDialog.GetComponentByID<SilverButton>("8b523d11-9ac7-40ef-97f2-e371f652083a");
			FrameworkUnitTestAssertion.Assert(saveAndSubmitButton.IsLoaded, "Fail: Button control is not loaded on form.");
			saveAndSubmitButton.Click();

			//wait for spinner
			homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
			// The dialog is returned after the final spinner wait, so callers see the state that
			// follows the end-of-session step.
			return formDialog;
		}

		#endregion
	}
}
