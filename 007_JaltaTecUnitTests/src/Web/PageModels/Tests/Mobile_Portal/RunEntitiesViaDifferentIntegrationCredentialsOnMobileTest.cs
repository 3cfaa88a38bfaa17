/*
 * Runs the integration-credential test cases of RunEntitiesViaDifferentIntegrationCredentialsTest
 * against the mobile portal. RunFlow is overridden to build a MobileRunFlowPage. The guest and
 * named-session cases are overridden to open MobileHomePage with a report or page id. Each case
 * sets up its credential (a guest account and group, or a test named session), runs the browser
 * check, and removes that setup in a finally block. AssertReportExecution and AssertPageExecution
 * hold the checks these cases share.
 */
using JaltaTec.UnitTests.Web.PageModels.Mobile;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Miscellaneous;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Mobile_Portal
{
	[FrameworkUnitTestCategoryAttribute(new string[] { "Mobile Portal", "Integration Credentials" })]
	[TestFixture]
	public class RunEntitiesViaDifferentIntegrationCredentialsOnMobileTest : RunEntitiesViaDifferentIntegrationCredentialsTest
	{
		// Overrides the base class's page factory so that wherever the base uses RunFlow, the
		// mobile flow page is built from the given id and session id.
		protected override BasePage RunFlow(RemoteWebDriver driver, string id, string sessionId)
		{
			return new MobileRunFlowPage(driver, id, sessionId);
		}

		public override void RunFlowUsingGuest()
		{
			TorveNor.ServiceLayer.Services.Accounts.Group guestGroup = null;
			// The group comes back through the out parameter and is what the finally block passes
			// to DeletingGroupAndSettingInitialValues; this call sits before the try, so cleanup
			// is reached only after it returns.
			EnablingAndActivatingGuestAccount(out guestGroup, "1f76f6b6-44a0-11e8-9be9-902b34b816c8");

			try
			{
				WebTestRunner.RunTest((driver) =>
				{
					// The true argument selects a different MobileRunFlowPage constructor from the
					// one RunFlow uses.
					MobileRunFlowPage page = new MobileRunFlowPage(driver, "e2a3b0b3-c336-11e8-9be7-001fd0e6e669", true);
					AssertFlowExecution(page);
				}, null, false);
			}
			finally
			{
				DeletingGroupAndSettingInitialValues(guestGroup);
			}
		}

		[Test]
		public override void RunReportUsingGuest()
		{
			TorveNor.ServiceLayer.Services.Accounts.Group guestGroup = null;
			EnablingAndActivatingGuestAccount(out guestGroup, "39305ddc-e3dc-11e7-b04a-902b34bb47a3");

			try
			{
				WebTestRunner.RunTest((driver) =>
				{
					// The guest overload takes the id, then true, then the "reportId" string,
					// while the named-session overload below takes the string first, then the id
					// and the session id.
					MobileHomePage homePage = new MobileHomePage(driver, "805c8a27-ea36-11e7-b04a-902b34bb47a3", true, "reportId");
					homePage.WaitUntilSpinnerGone();
					AssertReportExecution(homePage);
				}, null, false);
			}
			finally
			{
				DeletingGroupAndSettingInitialValues(guestGroup);
			}
		}

		[Test]
		public override void RunReportUsingNamedSessionId()
		{
			// The session is fetched or created under "TEST_NAMED_SESSION", its id is passed into
			// the page, and the finally block deletes it by the same name.
			TorveNor.ServiceLayer.Utilities.NamedSession NamedSessionWithId = WebTestsHelper.GetOrCreateTestNamedSession("TEST_NAMED_SESSION");
			string namedSessionWithId = NamedSessionWithId.GetSessionId();

			try
			{
				WebTestRunner.RunTest((driver) =>
				{
					MobileHomePage homePage = new MobileHomePage(driver, "reportId", "805c8a27-ea36-11e7-b04a-902b34bb47a3", namedSessionWithId);
					homePage.WaitUntilSpinnerGone();
					AssertReportExecution(homePage);
				}, null, false);
			}
			finally
			{
				WebTestsHelper.DeleteTestNamedSession("TEST_NAMED_SESSION");
			}
		}

		[Test]
		public override void NavigateToPageUsingGuest()
		{
			TorveNor.ServiceLayer.Services.Accounts.Group guestGroup = null;
			EnablingAndActivatingGuestAccount(out guestGroup, "39305ddc-e3dc-11e7-b04a-902b34bb47a3");

			try
			{
				WebTestRunner.RunTest((driver) =>
				{
					MobileHomePage homePage = new MobileHomePage(driver, "f28fcbcc-ea36-11e7-b04a-902b34bb47a3", true, "PageId");
					homePage.WaitUntilSpinnerGone();
					AssertPageExecution(homePage);
				}, null, false);
			}
			finally
			{
				DeletingGroupAndSettingInitialValues(guestGroup);
			}
		}

		public override void NavigateToPageUsingNamedSessionId()
		{
			TorveNor.ServiceLayer.Utilities.NamedSession NamedSessionWithId = WebTestsHelper.GetOrCreateTestNamedSession("TEST_NAMED_SESSION");
			string namedSessionWithId = NamedSessionWithId.GetSessionId();

			try
			{
				WebTestRunner.RunTest((driver) =>
				{
					MobileHomePage homePage = new MobileHomePage(driver, "PageId", "f28fcbcc-ea36-11e7-b04a-902b34bb47a3", namedSessionWithId);
					homePage.WaitUntilSpinnerGone();
					AssertPageExecution(homePage);
				}, null, false);
			}
			finally
			{
				WebTestsHelper.DeleteTestNamedSession("TEST_NAMED_SESSION");
			}
		}

		private static void AssertPageExecution(MobileHomePage homePage)
		{
			// The viewer part is located by a fixed component id and switched to text view before
			// the load and row-count checks, which read TextView.
			MobileReportViewerPart component = homePage.GetComponentByID<MobileReportViewerPart>("59f2fb66-6eb2-4a37-a832-7e569ca0a773");

			component.ReportViewer.ReportViewMode = MobileReportViewMode.Text;
			FrameworkUnitTestAssertion.Assert(component.ReportViewer.TextView.IsLoaded(5), $"Fail: report viewer is not loaded with default text view.");
			component.ReportViewer.TextView.AssertRowsCount(5, "Fail: Not getting expected rows count on text view.", 5);
		}

		private static void AssertReportExecution(MobileHomePage homePage)
		{
			// The report page is built from the already loaded home page; its title must equal
			// "ReportWithCustomDataType", and the text view's row count is checked against 5.
			MobileRunReportPage page = new MobileRunReportPage(homePage);

			page.ReportViewer.ReportViewMode = MobileReportViewMode.Text;
			FrameworkUnitTestAssertion.Assert(page.Title == "ReportWithCustomDataType", $"Fail: Header title is not matching, expected header title as 'ReportWithCustomDataType' but getting '{page.Title}'.");
			page.ReportViewer.TextView.AssertRowsCount(5, "Fail: Expected number of rows are not present on the report loaded.", 5);
		}
	}
}
