/*
 * NUnit Selenium tests of the portal notification box. Each test logs in through WebTestRunner and
 * works through a 60-second WebDriverWait, with a separate 5-second wait used for some lookups
 * that should find nothing. Five of the six tests start with RunSendNotificationFlow, which opens
 * Unit Tests > Flow Testing, runs the 'Send Notification' flow and returns with the notification
 * box open. They then check the header icon, the close-all link, the per-message cross button, the
 * Don't Show switch or the popup timeout. MultipleAssignmentNotificationTest instead runs the
 * 'AssignWithPersistentFolder' flow twice and compares popup counts. The only shared state is the
 * notification item timeout read in Init, which NotificationRemovalAfterTimeIntervalTest lowers to
 * five seconds and then restores.
 */
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Remote;
using System;
using System.Threading;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
    public class NotificationWebTest
    {
        /// <summary>
        /// Timeout read from portal settings at fixture setup.
        /// NotificationRemovalAfterTimeIntervalTest writes it back in its finally block so its
        /// five-second override does not outlast that test.
        /// </summary>
        private TimeSpan notificationItemTimeout;

        /// <summary>
        /// Setting up variables that will be used in tests
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            // The value must be read before any test runs. If it were read after the override, the
            // restore would save five seconds back.
            this.notificationItemTimeout
                = PortalSettingsService.Instance.GetPortalSettings(new LocalMachineUserContext()).NotificationItemsTimeout;

            // Runs once for the whole fixture, after the timeout has been captured.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Test case for notification icon on page header.
        /// </summary>
        [Test]
        public void NotificationIconTest()
        {
            // run test with admin user
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // Returns with the notification box open, reopened through the header icon if it
                // had closed, so the popup lookup below can find the new message.
                RunSendNotificationFlow(waitableDriver, driver);

                IWebElement interfaceElem;
                IWebElement notificationBoxMessage = waitableDriver.GetElementByCssSelector(".NotificationPOPUP");
                FrameworkUnitTestAssertion.AssertNotNull(notificationBoxMessage, "Fail: Unable to find notification inside notification box after running 'Send Notification' flow.");

                // Counts visible close-all links through jQuery on the page, and Convert.ToInt32
                // turns the numeric object returned by the script into an int. A count of zero
                // skips the click.
                var isVisible = Convert.ToInt32(driver.ExecuteScript("return $('#NotificationBox a.closeall:visible').length"));

                if (isVisible > 0)
                {
                    interfaceElem = waitableDriver.GetElementById("NotificationBox a.closeall");
                    FrameworkUnitTestAssertion.AssertNotNull(interfaceElem, "Fail: Unable to find notification icon on header of notification box.");

                    interfaceElem.Click();
                }

                // Lookups that are asserted to find nothing use this five-second wait instead of
                // the 60-second one.
                var shortWaitDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(5));

                IWebElement notificationBox = shortWaitDriver.GetElementById("NotificationBox:visible");
                FrameworkUnitTestAssertion.AssertIsNull(notificationBox, "Fail: Notification box is still visible after clicking on notification icon on header of notication box.");

                // With the box hidden, clicking the header icon must bring it back; the last
                // assertion checks that it is visible again.
                interfaceElem = waitableDriver.GetElementByCssSelector(".dp-portal-header__icon-notification");
                FrameworkUnitTestAssertion.AssertNotNull(interfaceElem, "Fail: Unable to find notification icon on page header.");

                interfaceElem.Click();

                notificationBox = waitableDriver.GetElementById("NotificationBox:visible");
                FrameworkUnitTestAssertion.AssertNotNull(notificationBox, "Fail: Unable to find notification box after clicking on notification icon on page header.");
            });
        }

        /// <summary>
        /// Test case on 'Close All' link on notification box.
        /// </summary>
        [Test]
        public void CloseAllLinkTest()
        {
            // run test with admin user
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                RunSendNotificationFlow(waitableDriver, driver);

                // The close-all link must be visible once the flow has left the box open.
                IWebElement closeAllElement = waitableDriver.GetElementByCssSelector(".closeall:visible");
                FrameworkUnitTestAssertion.AssertNotNull(closeAllElement, "Fail: Unable to find close link on notification box.");

                closeAllElement.Click();

                // The wait is replaced with a five-second one here, so both absence checks below
                // use the short wait.
                waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(5));

                // After Close All, both the message popups and the box itself must be gone.
                IWebElement notificationMessage = waitableDriver.GetElementByCssSelector("li.NotificationPOPUP");
                FrameworkUnitTestAssertion.AssertIsNull(notificationMessage, "Fail: Notification message is still present after clicking on close link.");

                IWebElement notificationBox = waitableDriver.GetElementByCssSelector("#NotificationBox:visible");
                FrameworkUnitTestAssertion.AssertIsNull(notificationBox, "Fail: Notification box is still visible after clicking on close all link.");
            });
        }

        /// <summary>
        /// Test case for cross button on notification message.
        /// </summary>
        [Test]
        public void CrossButtonTest()
        {
            // run test with admin user
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                RunSendNotificationFlow(waitableDriver, driver);

                // Visible cross buttons before the click. For example, 3 before and 2 after passes
                // the assertion below, while an unchanged 3 fails it.
                var count = Convert.ToInt32(driver.ExecuteScript("return $('.SPB-Close:visible').length"));

                IWebElement crossButton = waitableDriver.GetElementByCssSelector(".SPB-Close:visible");
                FrameworkUnitTestAssertion.AssertNotNull(crossButton, "Fail: Unable to find cross button on notification.");

                crossButton.Click();

                // Counted right after the click with no wait, so the removal must already show in
                // the page at this point.
                var count2 = Convert.ToInt32(driver.ExecuteScript("return $('.SPB-Close:visible').length"));

                bool success = count > count2;
                FrameworkUnitTestAssertion.Assert(success, "Fail: Notification is not removed after clicking on first cross button.");
            });
        }

        /// <summary>
        /// Test case on 'Don't Show Button' on notification message.
        /// </summary>
        [Test]
        public void DontShowButtonTest()
        {
            // run test with admin user
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                RunSendNotificationFlow(waitableDriver, driver);

                IWebElement switchElement = waitableDriver.GetElementById("NotificationSwitch");
                FrameworkUnitTestAssertion.AssertNotNull(switchElement, "Fail: Unable to find don't show button.");

                // Before the click the switch must read exactly 'Don't Show'. After the round trip
                // below it must read 'Auto Show'.
                var text = switchElement.Text;
                FrameworkUnitTestAssertion.Assert(text == "Don't Show", $"Fail: Don't Show text did not match. Expected Text : 'Don't Show' and Getting : {text}");

                switchElement.Click();

                IWebElement currentSessionLink = waitableDriver.GetElementByCssSelector(".menu-holder-base a:contains('Current Session')");
                FrameworkUnitTestAssertion.AssertNotNull(currentSessionLink, "Fail: Unable to find current session link after click on dont show button.");

                // The click goes through jQuery to the span inside the link. The element found
                // above serves only as the presence check.
                driver.ExecuteScript($"$(\".menu-holder-base a:contains('Current Session') span\").click()");

                var shortWaitDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(5));
                // After moving to the Current Session page, the box must stay hidden.
                IWebElement notificationBox = shortWaitDriver.GetElementByCssSelector("#NotificationBox:visible");
                FrameworkUnitTestAssertion.AssertIsNull(notificationBox, "Fail: Notification box is still visible after clicking on current session.");

                IWebElement designerTitleBar = waitableDriver.GetElementByCssSelector(".designerItemTitleBar");
                FrameworkUnitTestAssertion.AssertNotNull(designerTitleBar, "Fail: Unable to find designer title bar.");

                // The hover over the designer title bar comes before the lookup of the Action link
                // inside its action bar.
                Actions action = new Actions(driver);
                action.MoveToElement(designerTitleBar).Perform();

                IWebElement designerActionButton = waitableDriver.GetElementByCssSelector(".designerItemTitleBar .designerItemActionBar a:contains('Action')");
                FrameworkUnitTestAssertion.AssertNotNull(designerActionButton, "Fail: Unable to find designer action after hover on designer title");

                designerActionButton.Click();
                 // Runs the flow again from the action menu and waits on the spinner. With Don't
                 // Show set, the new notification must not make the box visible.
                 IWebElement elem = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
                elem.Click();
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");

                notificationBox = shortWaitDriver.GetElementByCssSelector("#NotificationBox:visible");
                FrameworkUnitTestAssertion.AssertIsNull(notificationBox, "Fail: Notification box is visible after sending notification while don't show option is set for current session.");

                // Opening the box by hand through the header icon must still work, and the switch
                // must now show 'Auto Show'.
                IWebElement interfaceElem = waitableDriver.GetElementByCssSelector(".dp-portal-header__icon-notification");
                FrameworkUnitTestAssertion.AssertNotNull(interfaceElem, "Fail: Unable to find notification icon on page header.");

                interfaceElem.Click();

                switchElement = waitableDriver.GetElementById("NotificationSwitch");
                FrameworkUnitTestAssertion.AssertNotNull(switchElement, "Fail: Unable to find auto show button.");

                text = switchElement.Text;
                FrameworkUnitTestAssertion.Assert(text == "Auto Show", $"Fail: Auto Show text did not match. Expected Text : 'Auto Show' and Getting : {text}");

                // A final click toggles the switch again while it reads 'Auto Show'.
                switchElement.Click();
            });
        }

        [Test]
        public void MultipleAssignmentNotificationTest()
        {
            // run test with admin user
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                // Expand and Click are chained on the folder tree and carried out by Execute.
                folderTreeCommandHandler.Expand("Unit Tests").Click("Flow Testing").Execute();

                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "AssignWithPersistentFolder");

                // Captured before the flow runs; its going stale afterwards is the signal checked
                // below that the designer view was re-rendered.
                IWebElement staleElem = waitableDriver.GetElementByCssSelector("[id^='DesignerFolderFilterElements_']");
                FrameworkUnitTestAssertion.AssertNotNull(staleElem, "designerElement not found");

                // First run: runs the flow, answers Yes to open the assigned form and closes it.
                // The length check then expects zero visible elements with the form's component
                // id.
                RunAssignWithPersistentFolderFlow(waitableDriver, driver);
                WebElementHelper.CheckLengthOfTheElement(waitableDriver, "[data-component-id='8e6f5c1e-c640-4686-adc9-2545d34f9de7']:visible", 0, "Form not closed after clicking on button");

                // If the captured element never goes stale, the two entity checks are skipped and
                // the test continues.
                bool stale = waitableDriver.UntilWithoutTimeout((s) => staleElem.IsStale());
                if(stale)
                {
                    // After re-rendering, the designer must show the item the failure message
                    // calls 'AssignWithPersistentFolder' and must not show the one it calls 'Send
                    // Notification'.
                    var newMessageInterface = waitableDriver.GetElementByCssSelector($".designerItem[entityid='63bad3c9-7e2e-444a-96f7-f05a61b97990']");
                    FrameworkUnitTestAssertion.AssertNotNull(newMessageInterface,"Fail : 'AssignWithPersistentFolder' flow element not found.");
                    var oldMessageInterface = waitableDriver.GetElementByCssSelector($".designerItem[entityid='52770749-d56c-11e5-94e3-902b34cef3f9']");
                    FrameworkUnitTestAssertion.AssertIsNull(oldMessageInterface,"Fail : 'Send Notification' flow element was found.");
                }

                var searchElement = waitableDriver.GetElementByCssSelector(".DesignerFilterTable .dp-searchbox input[id^='DesignerSearchText_']");
                FrameworkUnitTestAssertion.AssertNotNull(searchElement, "Fail : Searchbox input element not found on designer view of flow testing folder.");

                // The search text is cleared through jQuery so that the next search starts from an
                // empty box.
                driver.ExecuteScript($"$('[id^=DesignerSearchText_]:visible').val('')");

                // Switches to Folder View and waits for the .loading element to go before checking
                // notifications and searching again.
                WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "Folder View");

                // wait until element with class loading removed
                WebElementHelper.CheckVisibility(waitableDriver, ".loading");
                
                WebElementHelper.CheckNotification(waitableDriver, driver);

                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "AssignWithPersistentFolder");

                // Popup count before the second run. It is kept as the raw script result and
                // converted only in the final assertion.
                var beforeRunningFlow = driver.ExecuteScript($"return $('#NotificationBox').find('.NotificationPOPUP').length");

                RunAssignWithPersistentFolderFlow(waitableDriver, driver);
                WebElementHelper.CheckLengthOfTheElement(waitableDriver, "[data-component-id='8e6f5c1e-c640-4686-adc9-2545d34f9de7']:visible", 0, "Form not closed after clicking on button");

                var afterRunningFlow = driver.ExecuteScript($"return $('#NotificationBox').find('.NotificationPOPUP').length");

                // The second run must add a popup. For example, 1 before and 2 after passes, while
                // 2 and 2 fails.
                FrameworkUnitTestAssertion.Assert(Convert.ToInt32(afterRunningFlow) > Convert.ToInt32(beforeRunningFlow), $"Fail : No new notification is added. Notification List : {beforeRunningFlow} and Notification list After running flow twice : {afterRunningFlow}");
            });
        }

        [Test]
        public void NotificationRemovalAfterTimeIntervalTest()
        {
            // Saved before login and outside the try. The finally block below puts back the value
            // captured in Init even when the test body throws.
            SavePortalSettingsForNotification(TimeSpan.FromSeconds(5));

            try
            {
                // Runs test with admin user
                WebTestRunner.LoginUserAndRunTest(driver =>
                {
                    var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                    RunSendNotificationFlow(waitableDriver, driver);

                    IWebElement closeAllElement = waitableDriver.GetElementByCssSelector(".closeall:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(closeAllElement, "Fail: Unable to find close link on notification box.");

                    // Close All empties the box, so the popup checked later belongs to this second
                    // run.
                    closeAllElement.Click();

                    IWebElement searchElement = waitableDriver.GetElementByCssSelector(".DesignerFilterTable .dp-searchbox input[id^='DesignerSearchText_']");
                    FrameworkUnitTestAssertion.AssertNotNull(searchElement, "Fail : Searchbox input element not found on designer view of flow testing folder.");

                    // Reads the designer search text with jQuery. `as string` gives null for a
                    // non-string result, and the IsNullOrEmpty guard keeps Equals from being
                    // called on null. Only the exact text 'Send Notification' triggers the reset.
                    var searchValue = driver.ExecuteScript($"return $('.DesignerFilterTable .dp-searchbox input[id^=\"DesignerSearchText_\"]').val()") as string;
                    if (!string.IsNullOrEmpty(searchValue) && searchValue.Equals("Send Notification"))
                    {
                        IWebElement searchResetElement = waitableDriver.GetElementByCssSelector(".DesignerFilterTable .dp-searchbox [id*=DesignerSearchResetIcon]");
                        FrameworkUnitTestAssertion.AssertNotNull(searchResetElement, "Fail : Unable to find Remove Search icon on search bar of designer filter table");

                        searchResetElement.Click();
                        // Gives the reset one second before the search is repeated.
                        Thread.Sleep(TimeSpan.FromSeconds (1));
                    }

                    WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "Send Notification");

                    IWebElement elem = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
                    elem.Click();
                    // after the flow is completed, a dialog box opens up
                    WebElementHelper.CloseSyncFlowMessageDialog(waitableDriver);
                    // A popup must appear straight after the run, before the five-second timeout
                    // can expire.
                    IWebElement notificationMessage = waitableDriver.GetElementByCssSelector("li.NotificationPOPUP");
                    FrameworkUnitTestAssertion.AssertNotNull(notificationMessage, "Fail: Notification message is not present after running the flow.");

                    // Sleeps as long as the timeout saved above; after that the popup must be
                    // gone.
                    Thread.Sleep(TimeSpan.FromSeconds(5));
                    notificationMessage = waitableDriver.GetElementByCssSelector("li.NotificationPOPUP");
                    FrameworkUnitTestAssertion.AssertIsNull(notificationMessage, "Fail: Notification message is still present after 5 seconds timeout.");
                });
            }
            finally
            {
                // Restores the timeout captured in Init.
                SavePortalSettingsForNotification(notificationItemTimeout);
            }
        }

        /// <summary>
        /// Run notification flow
        /// </summary>
        /// <param name="waitableDriver">Webdriver Wait instance.</param>
        /// <param name="driver">webdriver instance.</param>
        private void RunSendNotificationFlow(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            // Callers rely on this sequence leaving the 'Send Notification' flow run and the
            // notification box visible.
            FolderTreeCommandHandler fheader = new FolderTreeCommandHandler(driver);
           fheader.Expand("Unit Tests").Click("Flow Testing").Execute();

            WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "Send Notification");

            WebElementHelper.CheckNotification(waitableDriver, driver);

            IWebElement elem = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
            elem.Click();

            // The flow's completion dialog is closed before the visibility of the box is checked.
            WebElementHelper.CloseSyncFlowMessageDialog(waitableDriver);

            // Notification area may be closed so wait for short time.
            Thread.Sleep(TimeSpan.FromSeconds(1));
            // After a one-second pause, counts visible boxes. Zero or less opens the box through
            // the header icon; otherwise the box is left as it is.
            var isVisible = Convert.ToInt32(driver.ExecuteScript("return $('#NotificationBox:visible').length"));
            if (isVisible <= 0)
            {
                // open notification area
                IWebElement interfaceElem = waitableDriver.GetElementById("notifications_icon");
                FrameworkUnitTestAssertion.AssertNotNull(interfaceElem, "Fail: Unable to find notification icon on page header.");

                WebElementHelper.ExecuteClickEvent(interfaceElem, driver);
            }
        }

        /// <summary>
        /// Run assign with persistent folder flow.
        /// </summary>
        /// <param name="waitableDriver">Webdriver Wait instance.</param>
        /// <param name="driver">webdriver instance.</param>
        private void RunAssignWithPersistentFolderFlow(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            // Runs the selected flow, looks up the 'Assigned Form' dialog, answers Yes to open the
            // task form, checks that the form is shown and then closes it. Callers then check that
            // the form is gone.
            IWebElement elem = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
            elem.Click();

            IWebElement dialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Assigned Form");

            WebElementHelper.CheckNotification(waitableDriver, driver);
            // open the task
            var openTaskBtn = waitableDriver.GetElementByCssSelector(".message-dialog #btnYesDialog");
            FrameworkUnitTestAssertion.AssertNotNull(openTaskBtn, "Fail : Yes button not found on opened dialog after running assignemnt flow.");

            openTaskBtn.Click();
            // The form must be visible after Yes; otherwise the close-button lookup below would
            // have nothing to act on.
            WebElementHelper.AssertIfElementIsPresent(driver, "[data-component-id='8e6f5c1e-c640-4686-adc9-2545d34f9de7']:visible", "Form is not displayed after clicking on Yes button from message dialog");

            // close the form
            IWebElement closeFormBtn = waitableDriver.GetElementByCssSelector("#d62c4546-1e21-4737-870a-b63bf960dd61 button:visible");
            FrameworkUnitTestAssertion.AssertNotNull(closeFormBtn, "Fail : Close button not found on opened form after running assignemnt flow and clicking on yes button.");

            closeFormBtn.Click();
        }

        /// <summary>
        /// Sets the notification item timeout on the settings fetched for a local-machine user
        /// context, then persists portal settings through ModuleSettingsAccessor. Used both to
        /// lower the timeout and to restore it.
        /// </summary>
        private void SavePortalSettingsForNotification(TimeSpan value)
        {
            var settings = PortalSettingsService.Instance.GetPortalSettings(new LocalMachineUserContext());
            settings.NotificationItemsTimeout = value;
            ModuleSettingsAccessor<PortalSettings>.SaveSettings();
        }
    }
}
