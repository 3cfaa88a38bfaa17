/*
 * NUnit smoke tests that drive the portal in a browser through Selenium, one as a plain account
 * and one as a Designers member. Each test creates a new account and grants it FullControl on a
 * folder with a fixed ID before starting the browser. It then logs in as that account, opens a
 * portal page and asserts on what the page shows. The account is deleted in a finally block inside
 * the browser callback.
 */
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Action;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Groups;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
    [FrameworkUnitTestCategory("Smoke Test")]
    public class UserCantUsePortalWebTest
    {
        private string portalBaseURL;

        [OneTimeSetUp]
        public void Init()
        {
            // Runs once before any test in the fixture, so both tests assume this Selenium check
            // has already happened.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
            portalBaseURL = Helpers.GetBaseUrl();
        }

        [Test]
        public void RunFlowByUserWhoCantUsePortalTest()
        {
            // The same password literal is passed to the page login later, so the two must stay
            // identical or login fails.
            var newAccount = WebElementHelper.CreateNewAccount(false, "<test-password>");
            // The account is read back by email to get its AccountID from the account service for
            // the permission call below.
            var account = AccountService.Instance.GetByEmail(UserContextHolder.GetCurrent(), newAccount.EmailAddress);
            const string flowID = "43a5b706-3f49-11e4-bee1-902b3460db21";
            // The permission is granted before the browser session starts, so it is already in
            // place when the new user logs in.
            FolderService.Instance.AddAccountPermission(UserContextHolder.GetCurrent(), flowID, account.AccountID, FolderPermission.FullControl);

            WebTestRunner.RunTest(driver =>
            {
                try
                {
                    var page = new RunFlowPage(driver, "f26b0ad5-ba2c-11e7-9c09-902b34b3f4ae", newAccount.EmailAddress, "<test-password>");
                    var silverButton = page.GetComponentByID<SilverButton>("2a7ce53f-c976-4fcc-9e94-06a31897ca26");
                    var currentUserControl = page.GetComponentByID<SilverCurrentUser>("b7958976-9b71-4cf3-bc8f-4a112b76cfab");
                    var userEmail = newAccount.EmailAddress;
                    // Passes only when the current-user control shows exactly the email of the
                    // account that logged in.
                    FrameworkUnitTestAssertion.Assert(currentUserControl.Text == newAccount.EmailAddress,
                        $"Current user does not match with logged in User, Expected:'{newAccount.EmailAddress}', Getting:{currentUserControl.Text}.");
                }
                finally
                {
                    // Deleting in finally removes the test account even when an assertion throws,
                    // so repeated runs do not pile up accounts.
                    new ORM<Account>().Delete(newAccount, true);
                }
            }, null, false);
        }

        [Test]
        public void RunFlowPageForNonAdminUserWhoDontHaveCanUsePermission()
        {
            var newAccount = WebElementHelper.CreateNewAccount(true, "<test-password>");
            var designersGroup = GroupService.Instance.GetByGroupName(UserContextHolder.GetCurrent(), "DESIGNERS");
            // Even with Designers membership and FullControl on the folder, this test expects the
            // run to be refused for lack of 'Can Use'.
            AccountService.Instance.AddAccountToGroups(UserContextHolder.GetCurrent(), newAccount.AccountID, new[] { designersGroup.GroupId });
            const string flowID = "3626b103-103c-11e6-bfbf-902b34b80ee3";
            FolderService.Instance.AddAccountPermission(UserContextHolder.GetCurrent(), flowID, newAccount.AccountID, FolderPermission.FullControl);

            WebTestRunner.RunTest(driver =>
            {
                try
                {
                    var homepage = new HomePage(driver, flowID, "RunFlowNavigationSilverPart", newAccount.EmailAddress, "<test-password>");
                    // Waiting for the spinner lets the page finish loading before the button is
                    // looked up; the wait after the click gives the error dialog time to appear.
                    homepage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    var runFlowButton = homepage.GetComponentByID<RunFlowButton>("bac55746-f8e8-4017-9d05-a86467fe2592");
                    runFlowButton.ButtonType = ButtonType.Button;
                    runFlowButton.Click();
                    homepage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                    var expectedErrorMessage = $"Must have 'Can Use' permission to execute Flow: Current User Flow";
                    var errorDialog = homepage.GetErrorDialog(TimeSpan.FromSeconds(10));
                    // The null check comes first so the message comparison below never runs
                    // against a missing dialog.
                    FrameworkUnitTestAssertion.AssertNotNull(errorDialog, $"Unbale to click on the run flow button or Error dialog is not displayed when running the flow for which user does not have can use permission.");
                    // The comparison is exact, so any change to the portal's wording, including
                    // the flow name, fails the test.
                    FrameworkUnitTestAssertion.Assert(errorDialog.GetErrorMessage() == expectedErrorMessage, 
                        $"Error message does not matched. Expected - '{expectedErrorMessage}' and Getting - {errorDialog.GetErrorMessage()}");
                }
                finally
                {
                    new ORM<Account>().Delete(newAccount, true);
                }
            }, null, false);
        }
    }
}
