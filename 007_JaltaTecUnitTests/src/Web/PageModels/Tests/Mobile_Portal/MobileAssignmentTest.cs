/*
 * Runs two Selenium UI tests of assignments on the mobile portal. Each test runs inside
 * WebTestRunner.RunTest, which passes the browser driver to a lambda. The to-do test starts a flow
 * and finds its assignment row in the inbox report viewer's text view. It checks the row's preview
 * panel and follows its open action, then reloads the inbox and clicks Mark Complete. The link
 * test starts a flow, looks up the created assignment through AssignmentService, opens it by a URL
 * carrying its id, logs in, clicks the form button and checks that the row has left the inbox.
 * Each test deletes its assignment data in a finally block, so cleanup still runs after a failed
 * assertion.
 */
using JaltaTec.UnitTests.Web.PageModels.Mobile;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Tests.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using System.Linq;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.ContextData;
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Mobile_Portal
{
	/// <summary>
	/// Both tests drive a real browser against server data that their flows create, so they share
	/// database state and delete what they made.
	/// </summary>
	[FrameworkUnitTestCategory("Mobile Portal", "Assignments UI")]
	[TestFixture]
	public class MobileAssignmentTest
	{
		[TestFixtureSetUp]
		public void Init()
		{
			// Runs once before the fixture's tests, confirming the Selenium configuration before
			// any browser test starts.
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		[Test]
		public void ToDoAssignmentTest()		{
			FlowEngine.StartSyncFlow("c0c3802a-8b6e-11e9-b1ba-e0d55e9239a6");
			WebTestRunner.RunTest(driver =>
			{
				try
				{
					// Opens the 'MyTaskList' page of the inbox folder; waiting for the spinner
					// keeps component lookups from running against a half-loaded page.
					MobileHomePage home = new MobileHomePage(driver, "INBOX_FOLDER_ID", "MyTaskList");
					home.WaitUntilSpinnerGone();
					MobileReportViewerPart mobileReportViewerPart = home.GetComponentByID<MobileReportViewerPart>("74fcbc91-b1f3-456a-a79a-8d70fc4a776f");
					// The text view is needed because the rows are then matched by their rendered
					// text, such as 'Assignment Name: ... State: Current'.
					mobileReportViewerPart.ReportViewer.ReportViewMode = MobileReportViewMode.Text;

					// The data must be loaded before any row text can be searched; the row check
					// then confirms that the flow produced the assignment in state Current.
					FrameworkUnitTestAssertion.Assert(mobileReportViewerPart.ReportViewer.IsDataLoaded(5), "Fail: On 'Inbox' folders 'My Task List' page's report viewer data is not loaded.");
					FrameworkUnitTestAssertion.Assert(mobileReportViewerPart.ReportViewer.TextView.IsLoaded(5), "Fail: 'Inbox' folders 'My Task List' page's report viewer is not loaded with TextView.");
					FrameworkUnitTestAssertion.Assert(mobileReportViewerPart.ReportViewer.TextView.HasRowContainingText("Assignment Name: ToDo Task Assignment State: Current", 5),
						"Fail: Created 'Assignment Name: ToDo Task Assignment State: Current' assignment is not present on 'Inbox' folder .");
					// Clicking the row opens the entity preview panel that the following
					// assertions inspect.
					mobileReportViewerPart.ReportViewer.TextView.ClickOnRowContainingText("Assignment Name: ToDo Task Assignment State: Current");

					home.WaitUntilSpinnerGone();
					FrameworkUnitTestAssertion.Assert(mobileReportViewerPart.ReportViewer.EntityPreviewPanel.IsDisplayed(5),
						"After clicking on row having index 0 On 'Inbox' folders 'My Task List' page's report viewer, entity preview panel is not display. ");
					FrameworkUnitTestAssertion.Assert(mobileReportViewerPart.ReportViewer.EntityPreviewPanel.HasTitleContainsText("Assignment Name: ToDo Task Assignment", 5),
						"Fail: Title showing on entity preview panel does not contains expected text.  Expected text - 'Assignment Name: ToDo Task Assignment' Title - " + mobileReportViewerPart.ReportViewer.EntityPreviewPanel.Title);
					FrameworkUnitTestAssertion.Assert(mobileReportViewerPart.ReportViewer.EntityPreviewPanel.HasDescriptionPanel(5), "Fail: Description panel is not displayed on entity preview panel when clicked on ToDo assignment. ");
					// The entity description is shown only after this button is clicked, so the
					// description text check must come after it.
					mobileReportViewerPart.ReportViewer.EntityPreviewPanel.ClickOnDescriptionButton();
					FrameworkUnitTestAssertion.Assert(mobileReportViewerPart.ReportViewer.EntityPreviewPanel.IsEntityDescriptionDisplayed(5),
						"Fail: Entity Description panel is not displayed after clicking on description button present on EntityPreviewPanel.");
					string descText = "Name: ToDo Task Assignment State: Current Description: A Task is Assigned To You";
					FrameworkUnitTestAssertion.Assert(mobileReportViewerPart.ReportViewer.EntityPreviewPanel.HasEntityDescriptionContainsText(descText, 5),
						$"Fail: ToDo Assignment's entity description does not contains expected text.  Expected text - '{descText}'.");
					// Two actions are expected on the panel: the open action is used next, and
					// Mark Complete is used after the inbox is reloaded.
					FrameworkUnitTestAssertion.Assert(mobileReportViewerPart.ReportViewer.EntityPreviewPanel.Actions.MatchActionCount(2, 5),
						$"Fail: ToDo Assignment entity does not has expected number of actions on entity preview panel .  Expected - '2' Actual - {mobileReportViewerPart.ReportViewer.EntityPreviewPanel.Actions.ActionCount}.");

					FrameworkUnitTestAssertion.Assert(mobileReportViewerPart.ReportViewer.EntityPreviewPanel.Actions.HasAction("Open [ToDo Task Assignment] Assignment Test", 5),
						"Fail: ToDo Assignment entity does not has 'Open [ToDo Task Assignment] Assignment Test' actions on entity preview panel.");
					// This action navigates away from the inbox to the 'Assignment Test' folder,
					// which the header title assertion confirms.
					mobileReportViewerPart.ReportViewer.EntityPreviewPanel.Actions.ClickOnAction("Open [ToDo Task Assignment] Assignment Test");
					home.WaitUntilSpinnerGone();

					home.TopBar.AssertHeaderTitle("Assignment Test", "Fail: After clicking on 'Open [ToDo Task Assignment] Assignment Test' action, 'Assignment Test' folder is not loaded on portal.");

					// After that navigation the earlier page objects no longer point at the inbox,
					// so the home page and report viewer part are rebuilt and text mode is set
					// again.
					home = new MobileHomePage(driver, new HomePageOptions { FolderId = "INBOX_FOLDER_ID", PageName = "MyTaskList" });
					home.WaitUntilSpinnerGone();
					mobileReportViewerPart = home.GetComponentByID<MobileReportViewerPart>("74fcbc91-b1f3-456a-a79a-8d70fc4a776f");
					mobileReportViewerPart.ReportViewer.ReportViewMode = MobileReportViewMode.Text;

					FrameworkUnitTestAssertion.Assert(mobileReportViewerPart.ReportViewer.IsDataLoaded(5), "Fail: On 'Inbox' folders 'My Task List' page's report viewer data is not loaded.");
					// Reopens the preview panel for the same row, this time to reach the Mark
					// Complete action.
					mobileReportViewerPart.ReportViewer.TextView.ClickOnRowContainingText("Assignment Name: ToDo Task Assignment State: Current");


					home.WaitUntilSpinnerGone();
					FrameworkUnitTestAssertion.Assert(mobileReportViewerPart.ReportViewer.EntityPreviewPanel.Actions.HasAction("Mark Complete", 5),
						"Fail: ToDo Assignment entity does not has 'Mark Complete' actions on entity preview panel.");
					mobileReportViewerPart.ReportViewer.EntityPreviewPanel.Actions.ClickOnAction("Mark Complete");
					home.WaitUntilSpinnerGone();
				}
				finally
				{
					// Deletes the assignment rows by entity name whether the test passed or
					// failed, so a rerun does not meet rows left over from this run.
					DynamicORM orm = new DynamicORM();
					orm.RunQuery(string.Format("Delete from entity_assignment where entity_name= 'ToDo Task Assignment';"));
				}
			});

		}

		[Test]
		public void AssignmentViaLinkTest()
		{
			WebTestRunner.RunTest(driver =>
			{
				// The login happens inside RunTest, so the assignment lookup below uses the
				// logged-in user's context.
				SessionUserContext userContext = Helpers.LoginAndGetSessionUserContext();
				FlowEngine.Start("19f59c56-8c43-11e9-b1bb-e0d55e9239a6");

				// Takes the first of the user's assignments whose entity name matches; its id goes
				// into the link, and the same object is deleted at the end.
				Assignment assignment = AssignmentService.Instance.GetMyAssignments(userContext)?.
					FirstOrDefault(s => s.EntityName == "MobileAssignmentViaLink");

				// Example: with base URL B and assignment id 42, the link becomes
				// B/Primary/M/?assignmentId=42&Chrome=Small&Location=Center.
				string assignmentViaLinkUrl = Helpers.GetBaseUrl() + "/Primary/M/?assignmentId=" + assignment.AssignmentId + "&Chrome=Small&Location=Center";

				try
				{
					RunAssingment mobileRunFlowPage = new RunAssingment(driver, assignmentViaLinkUrl);
					// Opening the link shows a login page first, and it must be passed before the
					// assignment form appears.
					FrameworkUnitTestAssertion.Assert(mobileRunFlowPage.Login.IsPageDisplayed(5), "Fail : Login page is not displayed,when running assignment via a link.");
					mobileRunFlowPage.Login.DoLogin("admin@example.com", "admin");
					MobileRunFlowPage run = new MobileRunFlowPage(driver);
					// The image, label and button are looked up by control id on the assignment
					// form that opens after login.
					SilverImage silverImageControl = run.GetComponentByID<SilverImage>("a3c5f372-f220-445a-93d0-58dfd2056f6d");
					SilverLabel labelControl = run.GetComponentByID<SilverLabel>("3470d233-9c8b-4b9d-8618-c8138dc8cd65");
					SilverButton buttonControl = run.GetComponentByID<SilverButton>("16897a9e-c00d-4acc-9c2a-c7af838cd71b");

					FrameworkUnitTestAssertion.Assert(silverImageControl.IsLoaded, "Fail: silverImage control is not loaded on mobile portal's assignmentFormDialog, when opening assignment via link.");
					FrameworkUnitTestAssertion.Assert(labelControl.IsLoaded, "Fail: silverLabel control is not loaded on mobile portal's assignmentFormDialog, when opening assignment via link.");
					FrameworkUnitTestAssertion.Assert(buttonControl.IsLoaded, "Fail: silverButton control is not loaded on mobile portal's assignmentFormDialog, when opening assignment via link.");
					// Clicking the form button is the step that the later inbox check treats as
					// completing the assignment.
					buttonControl.Click();

					
					// Goes back to the mobile home page and refreshes it, so the inbox report
					// reflects the state after the form was submitted.
					run.NavigateToURL(Helpers.GetBaseUrl() + "/M");
					MobileHomePage home = new MobileHomePage(driver);
					home.WaitUntilSpinnerGone();
					home.RefreshBrowser();
					home.WaitUntilSpinnerGone();
					MobileReportViewerPart mobileReportViewerPart = home.GetComponentByID<MobileReportViewerPart>("74fcbc91-b1f3-456a-a79a-8d70fc4a776f");
					mobileReportViewerPart.ReportViewer.ReportViewMode = MobileReportViewMode.Text;
					FrameworkUnitTestAssertion.Assert(mobileReportViewerPart.ReportViewer.IsDataLoaded(5), "Fail: On 'Inbox' folders 'My Task List' page's report viewer data is not loaded.");
					// This is a negated check: it passes only when no Current row for the link
					// assignment remains in the inbox.
					FrameworkUnitTestAssertion.Assert(!mobileReportViewerPart.ReportViewer.TextView.HasRowContainingText("Assignment Name: MobileAssignmentViaLink State: Current", 5),
						"Fail: Assignment 'MobileAssignmentViaLink' is displayed on inbox folder even after completing this assignment via link.");
				}
				finally
				{
					// Removes the assignment found by the lookup even when an assertion above has
					// thrown.
					ORM<Assignment> orm = new ORM<Assignment>();
					orm.Delete(assignment);
				}
			});
		}
	}
}
