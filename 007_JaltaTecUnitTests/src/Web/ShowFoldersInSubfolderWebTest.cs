/*
 * Smoke tests for the portal's ShowFoldersInSubMenu setting. Fixture setup records the current
 * value and checks that Selenium is configured. Each test saves true or false, logs in, expands
 * and clicks the Unit Tests folder, and then checks every subfolder under one specific folder
 * element. For each subfolder it looks for a link in the top bar, first among the page header
 * items and then behind the More button. The expected outcome is read back from the settings at
 * assertion time, and fixture teardown restores the recorded value.
 */
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using System.Threading;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web {
    [FrameworkUnitTestCategory("Smoke Test", "ShowFoldersInSubfolderWebTest")]
    [TestFixture]
    public class ShowFoldersInSubfolderWebTest {
        /// <summary>
        /// Setting value captured before any test runs. It is restored in teardown so the fixture
        /// leaves the portal as it found it.
        /// </summary>
        private bool isShowFolderInSubFolderChecked;

        [TestFixtureSetUp]
        public void Init() {
            isShowFolderInSubFolderChecked = PortalSettingsService.Instance.GetPortalSettings(new LocalMachineUserContext()).ShowFoldersInSubMenu;
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void CheckedShowFoldersInSubfolderTest() {
            ShowFoldersInSubfolder(true);
        }

        [Test]
        public void UncheckedShowFoldersInSubFolderTest() {
            ShowFoldersInSubfolder(false);
        }

        [TestFixtureTearDown]
        public void TearDown() {
            SavePortalSettingsForShowFoldersInSubMenu(isShowFolderInSubFolderChecked);
        }

        private void ShowFoldersInSubfolder(bool value) {
            SavePortalSettingsForShowFoldersInSubMenu(value);

            // The lambda runs after logging in with the admin credentials. The 60-second wait is
            // shared by the overlay check and every folder lookup.
            WebTestRunner.LoginUserAndRunTest(driver => {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTestCommend = new FolderTreeCommandHandler(driver);
                folderTestCommend.Expand("Unit Tests")
                    .Click("Unit Tests")
                    .Execute();

                // Waits for the loading overlay after the click, so the folder list read next
                // reflects the opened folder.
                WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");
                //Get folders inside the parent folder
                var folderTree = driver.FindElements(By.CssSelector("li[data-folder-id='43a5b706-3f49-11e4-bee1-902b3460db21'] ul p"));
                // Each subfolder's visible text becomes the name searched for. If the selector
                // matches nothing, no assertion runs at all.
                foreach (var folder in folderTree) {
                    FindSubFolder(waitableDriver, driver, folder.Text);
                }
            }, null, true, null, "admin@company.example", "admin");
        }

        private void SavePortalSettingsForShowFoldersInSubMenu(bool isChecked) {
            var portalSettings = PortalSettingsService.Instance.GetPortalSettings(new LocalMachineUserContext());
            portalSettings.ShowFoldersInSubMenu = isChecked;
            ModuleSettingsAccessor<PortalSettings>.SaveSettings();
        }

        /// <summary>
        /// Searches the page header first and falls back to the More menu only when the folder is
        /// absent there. The result is then asserted against the saved setting.
        /// </summary>
        private void FindSubFolder(WebDriverWait waitableDriver, RemoteWebDriver driver, string folderName) {
            //Search for page header
            IWebElement pageHeader = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div.CurrentFolderItems");

            //Assert If there is not page header
            FrameworkUnitTestAssertion.AssertNotNull(pageHeader, $"Unable to find {folderName} in PageHeader in Unit Tests folder.");

            //Search for folder in page header
            var defaultWaitTimeout = waitableDriver.Timeout.TotalSeconds;
            // The default timeout is kept in seconds and restored at the end. Shortening it to 8
            // seconds keeps the expected misses, when the setting is off, from waiting the full
            // timeout.
            waitableDriver.Timeout = TimeSpan.FromSeconds(8);
            // The jQuery query returns the first visible header link whose text contains
            // folderName. Indexing an empty match gives no element, and the code treats a null
            // result as not found.
            IWebElement allFolders = waitableDriver.UntilWithoutTimeout((d) => {
                var jsDriver = d as IJavaScriptExecutor;
                return (IWebElement)jsDriver?.ExecuteScript($"return $('div.CurrentFolderItems a:contains(\"{folderName}\"):visible')[0]");
            });

            //If folder is not found in PageHeader
            if (allFolders == null) {
                //Search for any visible Notification present, wait till its closes
                waitableDriver.UntilWithoutTimeout((d) => {
                    // Closes visible notifications one click at a time. After each click it
                    // returns null so the wait repeats, and it returns "closed" once the visible
                    // count is 0, which ends the wait.
                    var jsDriver = d as IJavaScriptExecutor;
                    if (jsDriver != null) {
                        var isNotificationPresent = jsDriver.ExecuteScript("return $('div.NotificationClose:visible').length");
                        if (Convert.ToInt32(isNotificationPresent) != 0) {
                            var clickXbutton = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div.NotificationClose");
                            clickXbutton.Click();
                            return null;
                        }
                        return "closed";
                    }

                    return null;
                });

                //Click MoreButton
                IWebElement moreButton = WebDriverExtender.GetElementByCssSelector(waitableDriver, "a.NavigationMoreButton");
                // The More menu is searched only when the button exists; otherwise allFolders
                // stays null.
                if (moreButton != null) {
                    moreButton.Click();
                    allFolders = waitableDriver.UntilWithoutTimeout((d) => {
                        var jsDriver = d as IJavaScriptExecutor;
                        return (IWebElement)jsDriver?.ExecuteScript($"return $('#NavigationMenuContainer li a:contains(\"{folderName}\"):visible')[0]");
                    });
                }
            }

            // Restored before the assertion so a failing assertion cannot leave the shared wait at
            // 8 seconds.
            waitableDriver.Timeout = TimeSpan.FromSeconds(defaultWaitTimeout);

            //Assert if folder specified is present in first level page header and more page
            bool showFoldersInSubMenu = PortalSettingsService.Instance.GetPortalSettings(new LocalMachineUserContext()).ShowFoldersInSubMenu;
            // The setting is read back from the service instead of the test's argument. When it is
            // true the folder must be found in the header or the More menu; when it is false it
            // must be absent from both.
            if (showFoldersInSubMenu) {
                FrameworkUnitTestAssertion.AssertNotNull(allFolders, $"Unable to find {folderName} folder inside top bar menu.");
            } else {
                FrameworkUnitTestAssertion.AssertIsNull(allFolders, $"{folderName} folder is present on top bar menu.");
            }
        }
    }
}
