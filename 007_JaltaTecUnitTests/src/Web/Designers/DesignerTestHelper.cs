/*
 * Static helpers shared by designer web tests. They get past the lock dialog, click header, debug
 * and dialog buttons, wait for the loading spinner to disappear, check the validation count, and
 * read the user's culture settings through the page's script. Most lookups go through
 * WebDriverWait extension methods. Short inner waits of 1 to 2 seconds are used inside longer
 * outer waits, so each poll for a missing element returns quickly.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Data.ORMapper;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.Designers
{
    internal static class DesignerTestHelper
    {
        /// <summary>
        /// designerLevel indexes the .designer-header-text elements, so 0 is the first designer
        /// header and higher values are nested designers.
        /// </summary>
        internal static void SkipDesignerLock(RemoteWebDriver driver, int designerLevel = 0)
        {
            var waitDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(5));
            // If no header shows within 5 seconds, the code assumes the designer is blocked by the
            // "Object is locked" dialog and, if that dialog exists, clicks its yes button.
            if (!BasePage.WaitToBeVisible(waitDriver, $"return $(\".designer-header-text\")[{designerLevel}]", "DesignerHeaderText"))
            {
                var lockDialog = WebElementHelper.GetDialogByTitle(waitDriver, "Object is locked", false);
                if(lockDialog != null) {
                    var useExistingButton = waitDriver.GetElementById("btnYesDialog");
                    useExistingButton.Click();
                }
            }
        }

        internal static void ClickHeaderSave(WebDriverWait waitableDriver, IWebElement parent = null)
        {
            // With a parent, the button is looked up inside that element; without one, the lookup
            // is by id alone.
            if (parent != null) {
                var saveButton = waitableDriver.GetElementByIdAndParent(parent, "SaveDesignerEntityButton");
                saveButton.Click();
            }
            else
            {
                var saveButton = waitableDriver.GetElementById("SaveDesignerEntityButton");
                saveButton.Click();
            }
        }
        internal static void ClickHeaderClose(WebDriverWait waitableDriver, IWebElement parent = null)
        {
            if (parent != null) {
                var saveButton = waitableDriver.GetElementByIdAndParent(parent, "CloseDesignerEntityButton");
                saveButton.Click();
            }
            else
            {
                var saveButton = waitableDriver.GetElementById("CloseDesignerEntityButton");
                saveButton.Click();
            }
        }
        internal static void ClickDebug(WebDriverWait waitableDriver, IWebElement parent)
        {
            // The :contains selector is jQuery syntax, so this lookup relies on jQuery being on
            // the page.
            var save = waitableDriver.GetElementByCssSelector(parent, "label:contains('Debug')", false);
            FrameworkUnitTestAssertion.AssertNotNull(save, "Debug link is not found");
            save.Click();
        }

        internal static void ClickStartDebugButton(WebDriverWait waitableDriver)
        {
            var save = waitableDriver.GetElementByCssSelector(".debugger-start-button", false);
            FrameworkUnitTestAssertion.AssertNotNull(save, "Start button is not found");
            save.Click();
        }

        internal static void CloseDebugger(WebDriverWait driver)
        {
            TryToCloseNotificationPopup(driver);
            var close = driver.GetElementByCssSelector("button.ui-dialog-titlebar-close");
            close.Click();
        }

        internal static void TryToCloseNotificationPopup(WebDriverWait waitableDriver)
        {
            // The timeout is lowered to 1 second so that a missing popup costs little time, then
            // restored afterwards; any exception from the click is ignored.
            var prevTimeout = waitableDriver.Timeout;
            waitableDriver.Timeout = TimeSpan.FromSeconds(1);
            var closeNotification = waitableDriver.GetElementByCssSelector("div.NotificationClose", false);
            if (closeNotification != null) {
                try {
                    closeNotification.Click();
                } catch { }
            }
            waitableDriver.Timeout = prevTimeout;
        }

        internal static void ClickDontSave(WebDriverWait waitDriver, IWebElement parent)
        {
            var save = waitDriver.GetElementByCssSelector(parent, "#btnNo");
            save.Click();
        }

        internal static void WaitReloading(RemoteWebDriver webDriver)
        {
            var fastDriver = WebTestsHelper.GetWaitableDriver(webDriver, 2);
            // The outer wait polls for up to 300 seconds, and each poll uses the 2-second driver,
            // so one check never blocks for long while the spinner is still visible.
            WebTestsHelper.GetWaitableDriver(webDriver, 300).Until((driver) => {
                var spinner = fastDriver.GetElementByCssSelector(".dp-spinner:visible", false);
                return spinner == null;                
            });
        }


        internal static void CheckValidation(RemoteWebDriver webDriver, uint count = 0)
        {
            WaitReloading(webDriver);
            IWebElement errorElement = null;
            errorElement = GetValidationGroupElement(webDriver, errorElement);
            // A count of 0 means no validation text may be visible. Otherwise the first word of
            // the text is parsed: "3 errors" gives "3", which must equal count. Text that does not
            // start with a number makes Convert.ToInt32 throw.
            if (count == 0)
            {
                FrameworkUnitTestAssertion.AssertIsNull(errorElement, "Error validation");
            }
            else
            {
                FrameworkUnitTestAssertion.AssertNotNull(errorElement, "Error validation");
                var txt = errorElement.Text;
                if (txt.Contains(" ")) txt = txt.Split(' ')[0];
                FrameworkUnitTestAssertion.Assert(Convert.ToInt32(txt) == count, "Error validation");
            }
           
        }

        private static IWebElement GetValidationGroupElement(RemoteWebDriver webDriver, IWebElement validation)
        {
            var fastDriver = WebTestsHelper.GetWaitableDriver(webDriver, 2);
            return fastDriver.GetElementByCssSelector(".dp-designer .validation-group-text:visible", false);
        }


        /// <summary>
        /// Extension overload of WaitReloading that uses a caller-chosen outer timeout in place of
        /// the fixed 300 seconds.
        /// </summary>
        internal static void WaitReloading(this RemoteWebDriver webDriver, int seconds)
        {
            var fastDriver = WebTestsHelper.GetWaitableDriver(webDriver, 2);
            WebTestsHelper.GetWaitableDriver(webDriver, seconds).Until((driver) => {
                var spinner = fastDriver.GetElementByCssSelector(".dp-spinner:visible", false);
                return spinner == null;
            });
        }

        internal static string GetUserCulture(RemoteWebDriver webDriver)
        {
            // Reads the value from the page's script object; ToString throws if the script returns
            // null.
            return webDriver.ExecuteScript("return $DP.Helpers.CurrentUserCulture.UserCulture").ToString();
        }

        internal static string GetUserDateTimeFormat(RemoteWebDriver webDriver)
        {
            return webDriver.ExecuteScript("return $DP.Helpers.CurrentUserCulture.DateTimeFormat").ToString();
        }
    }
}
