/*
 * Smoke-tests logout: after the shared runner logs in, it opens the account menu from the home
 * page, checks that a Logout action exists and clicks it. It then requires the login page to
 * appear, and any ReturnUrl query parameter must not point back at the logout route.
 */
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Action;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web
{
    [FrameworkUnitTestCategory("Smoke Test", "Logout Test")]
    [TestFixture]
    public class LogoutTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void LogoutAndVerifyUrl()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var homePage = new HomePage(driver);
                homePage.CheckAndCloseNotification(5);
                homePage.TopBar.Header.ClickOnAccountIcon();
                var portalActionMenu = new PortalActionsMenu(driver);
                FrameworkUnitTestAssertion.Assert(portalActionMenu.HasActionPresent("Logout"), "Fail : Logout action not found on the portal action menu.");
                // The notification is checked again because the account menu is already open and
                // the Logout action is about to be clicked.
                homePage.CheckAndCloseNotification(5);
                portalActionMenu.ClickOnAction("Logout");
                var loginPage = new LoginPage(driver);
                FrameworkUnitTestAssertion.Assert(loginPage.IsPageDisplayed(5), "Fail : Login page is not displayed,when clicked on 'logout' portal action.");
                var returnUrl = WebTestsHelper.GetUrlParameterValue(driver.Url, "ReturnUrl");
                // A missing ReturnUrl passes. A present one must not contain the logout path, and
                // the null check short-circuits before Contains is called.
                FrameworkUnitTestAssertion.Assert(returnUrl == null ||
                returnUrl.Contains("hui/account/logout") == false, "Fail: Url cannot contain logout");
            }, null, true, null, "admin@company.example", "admin");
        }
    }

}
