/*
 * Checks the System page against the portal's own settings. The fixture setup loads the settings
 * once. The test then logs in, opens System from the folder tree, waits for the system information
 * part, and compares the second column of selected rows with expected values built from those
 * settings, the base URL and a fixed version string. AssertSystemInformation does each row lookup
 * and an exact string comparison, so every expected value must match the rendered text character
 * for character.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;

namespace JaltaTec.UnitTests.Web.Page_Controls
{
    [FrameworkUnitTestCategory("Page Controls")]
    public class SystemInformationPageTest
    {
        DecisionsSettingInfo decisionsSettingInfo;
        /// <summary>
        /// Runs once before the test, so expected row values are derived from the settings as they
        /// were when the fixture started.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
            decisionsSettingInfo = PortalSettingsService.Instance.GetDecisionsSettingInfo(UserContextHolder.GetCurrent());
        }

        [Test]
        public void SystemInformationTest()
        {
            WebTestRunner.LoginUserAndRunTest(delegate (RemoteWebDriver driver)
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                string baseUrl = JaltaTec.UnitTests.Tests.Utilities.Helpers.GetBaseUrl();

                string version = "7.0.0.64695";
                

                folderTreeCommandHandler.Click("System").Execute();
                WebElementHelper.CheckVisibility(waitableDriver, "div.loading");

                var systemInformationPage = waitableDriver.GetElementByCssSelector("#Page-CNT [data-component-name='SystemInformationPart']");
                FrameworkUnitTestAssertion.AssertNotNull(systemInformationPage, "Fail : Unable to find system information page.");

                var systemInfo = waitableDriver.GetElementByCssSelector("div.sysinfo");
                FrameworkUnitTestAssertion.AssertNotNull(systemInfo, "Fail : system information on system information page.");

                string version_insert = " Revision ";
                // Converts the dotted version into the displayed form: removing the character at
                // index 5 and inserting there turns 7.0.0.64695 into 7.0.0 Revision 64695.
                version = version.Remove(5, 1);
                version = version.Insert(5, version_insert);

                AssertSystemInformation(waitableDriver, 0, version);

                AssertSystemInformation(waitableDriver, 1, "5");

                AssertSystemInformation(waitableDriver, 3, baseUrl);
                // Booleans appear on the page as the capitalised words True or False, and the
                // comparison is case-sensitive.
                string useTimeZone = decisionsSettingInfo.UseTimeZoneTranslation ? "True" : "False";
                AssertSystemInformation(waitableDriver, 4, useTimeZone);

                // Blank or whitespace-only settings show on the page as N/A, so the same
                // substitution is applied here for server name, file storage location and current
                // database.
                string serverName = string.IsNullOrWhiteSpace(decisionsSettingInfo.ServerName)?"N/A": decisionsSettingInfo.ServerName;
                AssertSystemInformation(waitableDriver, 6, serverName);

                string fileStorageLocation = string.IsNullOrWhiteSpace(decisionsSettingInfo.FileStorageLocation)? "N/A": decisionsSettingInfo.FileStorageLocation;
                AssertSystemInformation(waitableDriver, 7, fileStorageLocation);

                string jsonOptimizedReportFetching = decisionsSettingInfo.UseJSONOptimizedReportFetching ? "True" : "False";
                AssertSystemInformation(waitableDriver, 8, jsonOptimizedReportFetching);

                string currentDatabase = string.IsNullOrWhiteSpace(decisionsSettingInfo.CurrentDatabase)? "N/A": decisionsSettingInfo.CurrentDatabase;
                AssertSystemInformation(waitableDriver, 9, currentDatabase);
            }, null, true);
        }

        private void AssertSystemInformation(WebDriverWait waitableDriver,int indexValue, string expectedSysInfoValue)
        {
            // The selector uses jQuery's :eq, so indexValue is the zero-based position among the
            // div.sysrow rows. Rows 2 and 5 are never checked by the test.
            var serverNameRow = waitableDriver.GetElementByCssSelector(string.Format("div.sysinfo div.sysrow:eq({0}) span.secondcolumn", indexValue));
            FrameworkUnitTestAssertion.AssertNotNull(serverNameRow, "Fail : Unable to find system information details row.");
            var actualSysInfoValue = serverNameRow.Text;
            FrameworkUnitTestAssertion.Assert(actualSysInfoValue.Equals(expectedSysInfoValue), string.Format("Fail : System information value does not matched. Expected system information is '{0}' and actual is '{1}'.", expectedSysInfoValue,actualSysInfoValue));
        }
    }
}
