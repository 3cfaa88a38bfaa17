/*
 * NUnit browser tests check that after login the portal opens on a configured default folder, set
 * per account, per group or for the whole portal. Each test first saves the default through the
 * service layer under the current user context. It then logs in through the page models and waits
 * for the spinner. It reads the client-side current folder id by script and asserts that it
 * matches and that the "Unit Tests" tree node is expanded. Finally blocks reset the default and
 * delete any account the test created, so later tests do not start with a leftover home page.
 */
using System;
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Groups;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web
{
    [FrameworkUnitTestCategory("Make This My Home Page")]
    [TestFixture]
    public class MakeMyClientPortalHomePageTest
    {
        /// <summary>
        /// Checks the Selenium setup once for the fixture, before any test opens a browser.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void MakeHomePageForSingleAccount()
        {
            try
            {
                // The default has to be saved before the browser logs in, because the landing
                // folder is read right after login.
                FolderService.Instance.SetAccountDefaultFolder(UserContextHolder.GetCurrent(), "ADMINISTRATOR ACCOUNT", "43a5b706-3f49-11e4-bee1-902b3460db21");
                WebTestRunner.RunTest((driver) =>
                {
                    LoginPage loginPage = new LoginPage(driver);
                    HomePage homepage = loginPage.DoLogin(Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL, "admin");
                    homepage.WaitUntilSpinnerGone();

                    WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                    // ExecuteScript returns an object; Convert.ToString turns a null result into
                    // an empty string, so a missing id fails the assertion below and shows up
                    // empty in its message.
                    String currentfolderId = Convert.ToString(driver.ExecuteScript("return Decisions.Navigation.currentFolderId"));
                    FrameworkUnitTestAssertion.Assert(currentfolderId == "43a5b706-3f49-11e4-bee1-902b3460db21",
                        string.Format("Fail : Invalid Home Page. Expected folder Id: '43a5b706-3f49-11e4-bee1-902b3460db21' and getting : {0}", currentfolderId));
                    FrameworkUnitTestAssertion.Assert(homepage.LeftPanel.FolderTree.IsExpanded("Unit Tests"), "Fail: Home page folder is not automatically expanded after login.");
                });
            }
            finally
            {
                // Runs even when login or an assertion fails, so the administrator account does
                // not keep this home page into other tests.
                FolderService.Instance.ClearAccountDefaultFolder(UserContextHolder.GetCurrent(), "ADMINISTRATOR ACCOUNT");
            }
        }

        [Test]
        public void MakeHomePageForGroup()
        {
            // The new account is placed in the ADMINISTRATORS group below and is the one that logs
            // in, so its home page has to come from the group default.
            Account autoSampleUserAccount = Helpers.GetNewAccount();

            Group group = GroupService.Instance.GetByGroupName(UserContextHolder.GetCurrent(), "ADMINISTRATORS");

            AccountService.Instance.AddAccountToGroups(UserContextHolder.GetCurrent(), autoSampleUserAccount.AccountID, new [] { group.GroupId });

            WebTestRunner.RunTest((driver) =>
            {
                try
                {
                    // Here the group default is set inside the browser callback, so the matching
                    // finally below clears it as part of the same run.
                    FolderService.Instance.SetGroupDefaultFolder(UserContextHolder.GetCurrent(), "ADMINISTRATORS GROUP", "43a5b706-3f49-11e4-bee1-902b3460db21");

                    LoginPage loginPage = new LoginPage(driver);
                    HomePage homepage = loginPage.DoLogin(autoSampleUserAccount.EmailAddress, "decisions");
                    homepage.WaitUntilSpinnerGone();

                    String currentfolderId = Convert.ToString(driver.ExecuteScript("return Decisions.Navigation.currentFolderId"));
                    FrameworkUnitTestAssertion.Assert(currentfolderId == "43a5b706-3f49-11e4-bee1-902b3460db21",
                        string.Format("Fail : Invalid Home Page. Expected folder Id: '43a5b706-3f49-11e4-bee1-902b3460db21' and getting : {0}", currentfolderId));
                    FrameworkUnitTestAssertion.Assert(homepage.LeftPanel.FolderTree.IsExpanded("Unit Tests"), "Fail: Home page folder for group is not automatically expanded after login.");
                }
                finally
                {
                    // Cleanup errors are swallowed so they cannot replace the outcome of the
                    // assertions; if clearing the group default throws, the account deletion after
                    // it is skipped.
                    try
                    {
                        FolderService.Instance.ClearGroupDefaultFolder(UserContextHolder.GetCurrent(), "ADMINISTRATORS GROUP");
                        new ORM<Account>().Delete(autoSampleUserAccount, true);
                    }
                    catch
                    {
                        // ignored
                    }
                }
            });
        }

        [Test]
        public void MakeHomePageFromPortalSetting()
        {
            Account autoSampleUserAccount = Helpers.GetNewAccount();
            try
            {
                Group group = GroupService.Instance.GetByGroupName(UserContextHolder.GetCurrent(), "ADMINISTRATORS");
                
                AccountService.Instance.AddAccountToGroups(UserContextHolder.GetCurrent(), autoSampleUserAccount.AccountID, new[] { group.GroupId });

                // Portal-wide default, applied to any user who logs in while it is set.
                FolderService.Instance.SetPortalDefaultFolder(UserContextHolder.GetCurrent(), "43a5b706-3f49-11e4-bee1-902b3460db21");

                WebTestRunner.RunTest((driver) =>
                {
                    LoginPage loginPage = new LoginPage(driver);
                    HomePage homepage = loginPage.DoLogin(autoSampleUserAccount.EmailAddress, "decisions");
                    homepage.WaitUntilSpinnerGone();

                    String currentfolderId = Convert.ToString(driver.ExecuteScript("return Decisions.Navigation.currentFolderId"));
                    FrameworkUnitTestAssertion.Assert(currentfolderId == "43a5b706-3f49-11e4-bee1-902b3460db21",
                        string.Format("Fail : Invalid Home Page. Expected folder Id: '43a5b706-3f49-11e4-bee1-902b3460db21' and getting : {0}", currentfolderId));
                    FrameworkUnitTestAssertion.Assert(homepage.LeftPanel.FolderTree.IsExpanded("Unit Tests"), "Fail: Home page folder is not automatically expanded after login.");
                });
            }
            finally
            {
                // The reset runs under a local machine context: DefaultFolderId is nulled on the
                // fetched settings and then saved, and the test account is deleted last.
                PortalSettings settings = PortalSettingsService.Instance.GetPortalSettings(new LocalMachineUserContext());
                settings.DefaultFolderId = null;
                PortalSettings.SaveSettings();
                new ORM<Account>().Delete(autoSampleUserAccount, true);
            }
        }


    }
}
