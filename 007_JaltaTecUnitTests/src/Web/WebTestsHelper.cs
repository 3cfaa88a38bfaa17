/*
 * Sets up what each web test needs around the browser and the portal. A fixture first calls
 * CheckIfSelenimumIsConfigured, takes its browsers from GetWebDriverCapablities, and gets each
 * driver from GetRemoteWebDriver. That method hands out a registered driver of the same browser
 * before opening a new one on the hub. The login helpers build a portal URL, navigate to it, and
 * then share WaitForPortal to wait for a root element and to close the notification pop-up. The
 * window helpers work in pairs: ClickElementAndShiftFocusToNewWindow returns the parent handle
 * that CloseNewOpenedWindowAndFocusToParentWindow later needs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web;
using JaltaTec.UnitTests.Tests;
using JaltaTec.UnitTests.Tests.Design.Integration;
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web.Extenders;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Firefox;
using OpenQA.Selenium.IE;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web
{
    /// <summary>
    /// What the web tests share: the switch that skips them, the browsers they run in (remote
    /// drivers on the Selenium hub of IntegrationSettings.xml), logging in to the portal, windows,
    /// waits and the test data (accounts, folders, named sessions) they make.
    /// </summary>
    public static class WebTestsHelper
    {
        public const string RvspReportDialogId = "RunReportDialog";

        /// <summary>
        /// Drivers handed in by RegisterRemoteWebDriver and waiting to be taken by
        /// GetRemoteWebDriver. Every access locks the list itself.
        /// </summary>
        private static readonly List<RemoteWebDriver> registeredDrivers = new List<RemoteWebDriver>();

        /// <summary>
        /// Skips the calling fixture (NUnit's Ignore) unless RunSeleniumTests is set in
        /// IntegrationSettings.xml: the web tests need a browser on a Selenium hub and the portal.
        /// </summary>
        public static void CheckIfSelenimumIsConfigured()
        {
            if (!IntegrationSettings.GetSettings().RunSeleniumTests)
            {
                // Assert.Ignore throws NUnit's IgnoreException, so nothing after this call in the
                // fixture runs.
                Assert.Ignore("Selenium tests are switched off (RunSeleniumTests is false in " + IntegrationSettings.SettingsFilePath + ")");
            }
        }

        /// <summary>
        /// A new WebDriverWait on every call, using Selenium's default polling interval. The
        /// timeout defaults to WebTestConstants.DRIVER_WAIT_SECONDS.
        /// </summary>
        public static WebDriverWait GetWaitableDriver(this IWebDriver driver, int seconds = WebTestConstants.DRIVER_WAIT_SECONDS)
        {
            return new WebDriverWait(driver, TimeSpan.FromSeconds(seconds));
        }

        /// <summary>Runs the action again while it meets elements that went stale, until the wait's timeout.</summary>
        public static void DoSafeFromStaling(this WebDriverWait waitableDriver, Action action)
        {
            // The action may run several times, so it must tolerate being repeated after a partial
            // run. Any exception other than a stale element escapes the wait, and a timeout throws
            // WebDriverTimeoutException.
            waitableDriver.Until(driver =>
            {
                try
                {
                    action();
                    return true;
                }
                catch (StaleElementReferenceException)
                {
                    return false;
                }
            });
        }

        /// <summary>Runs the action up to <paramref name="count"/> times while it throws the exception type.</summary>
        public static void Retry<TException>(Action action, int count) where TException : Exception
        {
            // i counts the attempts. With count 3 the action runs at most three times and the
            // third failure is rethrown; with count 0 or 1 the first failure is rethrown. Any
            // other exception type propagates at once.
            for (int i = 1; ; i++)
            {
                try
                {
                    action();
                    return;
                }
                catch (TException)
                {
                    if (i >= count)
                        throw;
                }
            }
        }

        #region Browsers

        /// <summary>The capabilities of the browsers that IntegrationSettings.xml names (a mobile Chrome for mobile tests), or those registered.</summary>
        public static ICapabilities[] GetWebDriverCapablities(bool mobile = false)
        {
            // For mobile, the settings are ignored and a single Chrome with the device emulation
            // "Nexus 5" is returned.
            if (mobile)
            {
                ChromeOptions options = new ChromeOptions();
                options.EnableMobileEmulation("Nexus 5");
                return new[] { options.ToCapabilities() };
            }
            return RegisterCustomCapabilities(IntegrationSettings.GetSettings().Capabilities);
        }

        public static ICapabilities[] RegisterCustomCapabilities(WebDriverCapabilities capabilities)
        {
            List<ICapabilities> result = new List<ICapabilities>();
            // The settings value is a flag set, and each flag adds one browser in the order
            // Chrome, Firefox, Internet Explorer. Chrome|Firefox gives two entries, and no flag
            // gives an empty array.
            if ((capabilities & WebDriverCapabilities.Chrome) != 0)
                result.Add(new ChromeOptions().ToCapabilities());
            if ((capabilities & WebDriverCapabilities.Firefox) != 0)
                result.Add(new FirefoxOptions().ToCapabilities());
            if ((capabilities & WebDriverCapabilities.InternetExplorer) != 0)
                result.Add(new InternetExplorerOptions().ToCapabilities());
            return result.ToArray();
        }

        /// <summary>A driver registered for an external run (RegisterExternalExecution) is used once, in place of a new one.</summary>
        public static void RegisterRemoteWebDriver(RemoteWebDriver driver)
        {
            lock (registeredDrivers)
                registeredDrivers.Add(driver);
        }

        public static RemoteWebDriver GetRemoteWebDriver(ICapabilities capabilities)
        {
            lock (registeredDrivers)
            {
                // The first registered driver with the same browser name wins. It is removed from
                // the list, so it is handed out only once.
                RemoteWebDriver registered = registeredDrivers.FirstOrDefault(d => d.Capabilities.GetBrowserName() == capabilities.GetBrowserName());
                if (registered != null)
                {
                    registeredDrivers.Remove(registered);
                    return registered;
                }
            }
            // Otherwise a new session opens on the hub address from the settings; a malformed
            // address makes the Uri constructor throw.
            return new RemoteWebDriver(new Uri(IntegrationSettings.GetSettings().SeleniumHubAddress), capabilities);
        }

        public static string GetWebDriverCapabilityBrowserName(string browserName)
        {
            // Maps the browser-name constants to display names; any other name is returned
            // unchanged.
            switch (browserName)
            {
                case WebTestConstants.CHROME_BROWSER_NAME:
                    return "Chrome";
                case WebTestConstants.FIREFOX_BROWSER_NAME:
                    return "Firefox";
                case WebTestConstants.INTERNET_EXPLORER_BROWSER_NAME:
                    return "Internet Explorer";
                default:
                    return browserName;
            }
        }

        public static string GetExceptionMessage(RemoteWebDriver driver, Exception exception)
        {
            // For example: "Element not found (browser: Chrome, page: /Primary/StudioH/)".
            return string.Format("{0} (browser: {1}, page: {2})", exception.Message, GetWebDriverCapabilityBrowserName(driver.Capabilities.GetBrowserName()), SafeUrl(driver));
        }

        public static string GetExceptionMessageWithScreenshotName(RemoteWebDriver driver, Exception exception, string screenshotName)
        {
            return GetExceptionMessage(driver, exception) + " screenshot: " + screenshotName;
        }

        private static string SafeUrl(IWebDriver driver)
        {
            try
            {
                // Reading Url can itself throw once the browser is gone. The fallback below keeps
                // the error message from failing while it is being built.
                return driver.Url;
            }
            catch (WebDriverException)
            {
                return "(unknown)";
            }
        }

        #endregion

        #region Logging in

        /// <summary>Opens the portal (with the sub URL, e.g. "?FolderId=..."), signs in and waits for the page's root element.</summary>
        public static void Login(this RemoteWebDriver driver, string subUrl = null, bool closePopup = true, string rootCssSelector = null, string userName = WebTestConstants.LOGGED_IN_USER_NAME, string password = WebTestConstants.LOGGED_IN_USER_PASSWORD)
        {
            // Maximising first gives every test the same page layout.
            driver.Manage().Window.Maximize();
            // subUrl is appended as given: "?FolderId=X" gives "/Primary/StudioH/?FolderId=X", and
            // the login parameters then follow with "&".
            string url = Helpers.GetBaseUrl() + "/Primary/StudioH/" + (subUrl ?? "");
            driver.Navigate().GoToUrl(AddLoginParameters(url, userName, password));
            WaitForPortal(driver, rootCssSelector, closePopup);
        }

        /// <summary>Signs in with a portal format forced by a parameter (m, sl, nosl).</summary>
        public static void ForcedLogin(RemoteWebDriver driver, string forceParam)
        {
            // forceParam "m" gives "/?m=true", and the login parameters follow with "&".
            string url = Helpers.GetBaseUrl() + "/?" + forceParam + "=true";
            driver.Navigate().GoToUrl(AddLoginParameters(url, WebTestConstants.LOGGED_IN_USER_NAME, WebTestConstants.LOGGED_IN_USER_PASSWORD));
            WaitForPortal(driver, null, true);
        }

        public static void LoginMobilePortal(RemoteWebDriver driver)
        {
            string url = Helpers.GetBaseUrl() + "/M/";
            driver.Navigate().GoToUrl(AddLoginParameters(url, WebTestConstants.LOGGED_IN_USER_NAME, WebTestConstants.LOGGED_IN_USER_PASSWORD));
            // The mobile portal is entered without trying to close the notification pop-up.
            WaitForPortal(driver, null, false);
        }

        /// <summary>Opens the portal in the admin's named session for tests (extra parameters as name=value).</summary>
        public static void LoginWithNamedSessionId(RemoteWebDriver driver, string[] extraParam = null, bool closePopup = true)
        {
            NamedSession session = GetOrCreateTestNamedSession("ADMIN_NAMED_SESSION_FOR_TEST");
            // The session id in the URL takes the place of credentials, so no userid or password
            // is sent.
            string url = Helpers.GetBaseUrl() + "/Primary/StudioH/?sessionId=" + session.GetSessionId() + "&ForceFormat=true";
            foreach (string param in extraParam ?? new string[0])
                url += "&" + param;
            driver.Navigate().GoToUrl(url);
            WaitForPortal(driver, null, closePopup);
        }

        private static string AddLoginParameters(string url, string userName, string password)
        {
            // Uses "&" when the URL already has a query and "?" otherwise. The credentials are
            // URL-encoded, so a space in a password becomes "+".
            return url + (url.Contains("?") ? "&" : "?") + "userid=" + HttpUtility.UrlEncode(userName) + "&password=" + HttpUtility.UrlEncode(password) + "&ForceFormat=true&Location=Maximized";
        }

        private static void WaitForPortal(RemoteWebDriver driver, string rootElementToLookFor, bool closePopup)
        {
            WebDriverWait wait = driver.GetWaitableDriver();
            // Waits for the root element, or for the body when no selector is given, and then
            // asserts that it was found.
            IWebElement root = wait.UntilWithoutTimeout(d => d.FindElementSafe(By.CssSelector(rootElementToLookFor ?? "body")));
            FrameworkUnitTestAssertion.AssertNotNull(root, "The portal did not show '{0}' after logging in", rootElementToLookFor ?? "body");
            if (closePopup)
                CloseNotificationPopUp(driver.GetWaitableDriver(2));
        }

        /// <summary>Closes the notification pop-up where one is shown.</summary>
        public static void CloseNotificationPopUp(WebDriverWait waitableDriver)
        {
            IWebElement closeAll = waitableDriver.UntilWithoutTimeout(d => d.FindElementSafe(By.CssSelector("a.closeall")));
            // Clicks only when the link is displayed; a link that is missing or hidden is left
            // alone.
            if (closeAll != null && closeAll.Displayed)
                closeAll.Click();
        }

        #endregion

        #region Windows and pages

        /// <summary>Clicks the element (where given) and switches to the window it opened; returns the handle of the window before.</summary>
        public static string ClickElementAndShiftFocusToNewWindow(RemoteWebDriver driver, IWebElement element = null)
        {
            string parent = driver.CurrentWindowHandle;
            // Keeps the parent handle and the current window count, so a newly opened window can
            // be told apart from the ones already open.
            int count = driver.WindowHandles.Count;
            if (element != null)
                element.Click();
            // Waits until the window count grows. With no element, the condition is true at once
            // and the method simply switches to another window already open.
            driver.GetWaitableDriver().Until(d => d.WindowHandles.Count > count || element == null);
            // Takes the last handle that is not the parent. When there is none, focus stays on the
            // parent.
            string newWindow = driver.WindowHandles.LastOrDefault(h => h != parent);
            if (newWindow != null)
                driver.SwitchTo().Window(newWindow);
            return parent;
        }

        public static void CloseNewOpenedWindowAndFocusToParentWindow(RemoteWebDriver driver, string parentWindowHandle)
        {
            // Closes only when focus is away from the parent, so calling this when no new window
            // opened never closes the parent.
            if (driver.CurrentWindowHandle != parentWindowHandle)
                driver.Close();
            driver.SwitchTo().Window(parentWindowHandle);
        }

        /// <summary>The value of a query-string parameter of the URL (name without regard to case), or null.</summary>
        public static string GetUrlParameterValue(string url, string parameterName)
        {
            // A URL without "?" has no query, so the result is null.
            int start = url.IndexOf('?');
            if (start < 0)
                return null;
            // For example, "/Page?FolderId=abc%20d&x=1" with "folderid" gives "abc d", since
            // ParseQueryString decodes values.
            return HttpUtility.ParseQueryString(url.Substring(start + 1))[parameterName];
        }

        public static string GetDecodedString(string text)
        {
            return HttpUtility.UrlDecode(text);
        }

        public static string GetUniqueText(string prefix)
        {
            // For example, "user" followed by the first eight lowercase hex digits of a new GUID
            // in "N" format.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        public static string ConvertDateTimeToDifferentFormat(DateTime date, string format, CultureInfo culture)
        {
            // Formats the date with the culture's names and separators, whatever the machine's
            // culture is.
            return date.ToString(format, culture);
        }

        /// <summary>The titles of the tabs of a tab container.</summary>
        public static List<string> GetAllTabsFromTabContainer(IWebElement tabContainer)
        {
            // Returns the titles in document order, trimmed of surrounding whitespace.
            return tabContainer.FindElements(By.CssSelector(".tab-header .tab-title, [role='tab']")).Select(t => t.Text.Trim()).ToList();
        }

        public static void SelectTabFromTabCotnainer(WebDriverWait waitableDriver, IWebElement tabContainer, string tabName)
        {
            // The trimmed title must match tabName exactly, unlike the substring matching of
            // :contains. The lookup polls until the tab shows up.
            IWebElement tab = waitableDriver.UntilWithoutTimeout(d => tabContainer.FindElements(By.CssSelector(".tab-header .tab-title, [role='tab']")).FirstOrDefault(t => t.Text.Trim() == tabName));
            FrameworkUnitTestAssertion.AssertNotNull(tab, "Tab '{0}' not found in the tab container", tabName);
            tab.Click();
        }

        /// <summary>Whether the element sits, inside the container, where the alignment puts it (within 2 px).</summary>
        public static bool IsHorizontallyAligned(IWebElement container, IWebElement element, object alignment)
        {
            // The gaps between the element and the container's left and right edges. For example,
            // a container at X 100 with width 300 and an element at X 200 with width 100 give left
            // 100 and right 100, which is centred.
            int left = element.Location.X - container.Location.X;
            int right = container.Location.X + container.Size.Width - (element.Location.X + element.Size.Width);
            switch (alignment.ToString().ToUpperInvariant())
            {
                case "LEFT":
                    return left <= 2;
                case "RIGHT":
                    return right <= 2;
                case "CENTER":
                    return Math.Abs(left - right) <= 2;
                default:
                    // Any other alignment, such as a stretch value, needs both gaps within 2 px,
                    // meaning the element fills the width.
                    return left <= 2 && right <= 2;
            }
        }

        public static bool IsVerticallyAligned(IWebElement container, IWebElement element, object alignment)
        {
            // The gaps between the element and the container's top and bottom edges. alignment may
            // be an enum or a string, since only its upper-cased text is compared.
            int top = element.Location.Y - container.Location.Y;
            int bottom = container.Location.Y + container.Size.Height - (element.Location.Y + element.Size.Height);
            switch (alignment.ToString().ToUpperInvariant())
            {
                case "TOP":
                    return top <= 2;
                case "BOTTOM":
                    return bottom <= 2;
                case "MIDDLE":
                case "CENTER":
                    return Math.Abs(top - bottom) <= 2;
                default:
                    // MIDDLE and CENTER both mean equal gaps; any other value needs the element to
                    // fill the height.
                    return top <= 2 && bottom <= 2;
            }
        }

        #endregion

        #region Test data

        /// <summary>A new portal account (password "decisions") in the designers group, with the culture given.</summary>
        public static Account AddNewAccountInDesignerGroupWithCulture(string culture = "en-US")
        {
            string name = GetUniqueText("user");
            // A unique address built from "user" and the password "decisions" are passed on
            // together with the culture.
            return AccountTestUtility.AddNewAccountInDesignerGroup(null, name + "@testsite.example", "decisions", culture);
        }

        public static Folder AddFolder(string folderName, string folderId)
        {
            // Creates the sub-folder with the id and name given, then reads it back by that id.
            FolderService.Instance.CreateSubFolder(new SystemUserContext(), folderId, folderName, null, WebTestConstants.UNIT_TESTS_FOLDER_ID);
            return FolderService.Instance.GetByID(new SystemUserContext(), folderId);
        }

        public static void DeleteFolderById(string folderId)
        {
            FolderService.Instance.Delete(new SystemUserContext(), folderId);
        }

        public static void DeleteFolder(string folderName)
        {
            // Looks the folder up by name under WebTestConstants.UNIT_TESTS_FOLDER_ID; a name that
            // is not found deletes nothing.
            Folder folder = FolderService.Instance.GetFolderByParentIDAndName(new SystemUserContext(), WebTestConstants.UNIT_TESTS_FOLDER_ID, folderName);
            if (folder != null)
                DeleteFolderById(folder.FolderID);
        }

        /// <summary>The named session of this name for the admin, made where there is none.</summary>
        public static NamedSession GetOrCreateTestNamedSession(string name)
        {
            // Reuses the session of this name when one exists, so repeated logins share a single
            // session.
            NamedSession session = NamedSession.GetByName(name);
            if (session == null)
            {
                // A new session is made for "ADMINISTRATOR ACCOUNT" and stored.
                session = new NamedSession { SessionName = name, ForAccountId = "ADMINISTRATOR ACCOUNT" };
                session.Store();
            }
            return session;
        }

        public static void DeleteTestNamedSession(string name)
        {
            // A name with no session is ignored.
            NamedSession session = NamedSession.GetByName(name);
            if (session != null)
                session.Delete();
        }

        #endregion
    }
}
