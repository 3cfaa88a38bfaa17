using System;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.Abstract;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Remote;
using System.Threading;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.Form_Controls
{
    /// <summary>
    /// Category used to group these tests as smoke tests for flow run UI behavior.
    /// </summary>
    [FrameworkUnitTestCategory("Smoke Test", "Flow Run UI Behavior")]
    [TestFixture]
    public class FlowRunUiBehaviorWebTest
    {
        /// <summary>
        /// Module id passed to every RunFlow call below, so each flow name given to
        /// GoToRunFlowBehaviorFlow must exist in this module.
        /// </summary>
        private const string FRAMEWORK_MODULE_ID = "63bf3007-3c61-11e6-ae7b-902b34b80ee3";

        /// <summary>
        /// Runs once before any test in the fixture, so a missing Selenium setup stops the run
        /// before any browser login.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }


        [Test]
        public void DefaultUiBehaviorWithSyncFlow()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                // Long wait for elements that are expected to appear after the flow runs.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToRunFlowBehaviorFlow(waitableDriver, driver, "DefaultBehaviorWithMessageFlow");

                // As the flow has output of type string which shows the result as message on the notification box after running the flow,
                //we expect notification box must be visible, same with fow title and flow result
                IWebElement notificationBox = WebDriverExtender.GetElementById(waitableDriver, "NotificationBox:visible", false);
                FrameworkUnitTestAssertion.AssertNotNull(notificationBox, "Fail: Notification box is not visible after running the flow.");

                IWebElement flowTitle = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".NotificationPOPUP strong", false);
                FrameworkUnitTestAssertion.AssertNotNull(flowTitle, "Fail : Notification title not found on notification box.");
                string title = flowTitle.Text;
                // Contains allows extra text around the flow name in the title.
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(title) && title.Contains("DefaultBehaviorWithMessageFlow"), string.Format("Fail : Notification title does not matched. Expected title is 'DefaultBehaviorWithMessageFlow' and actual is '{0}'.", title));

                string outputResult = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".NotificationPOPUP p span", false).Text;
                // Exact match, unlike the title check above, which only needs the flow name
                // somewhere in the title.
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(outputResult) && outputResult.Equals("Flow execution completed"), string.Format("Fail : Flow ended ui message does not matched. Expected is '{0}' and actual is '{1}'.", "Flow execution completed", outputResult));
            });
        }

        [Test]
        public void DefaultUiBehaviorWithAsyncFlow()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToRunFlowBehaviorFlow(waitableDriver, driver, "DefaultBehaviorWithDialogFlow");

                //as the flow has step which shows the form as asynchronously, after running the flow form will will be displayed.
                IWebElement forms = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".form-surface-view:visible", false);
                FrameworkUnitTestAssertion.AssertNotNull(forms, "Unable to find form.");

                // The button is found through the id of its containing control, so the form design
                // must keep that id for this lookup to work.
                IWebElement btn = WebDriverExtender.GetElementByCssSelector(waitableDriver, "#8aeb8da4-cc4f-442b-be45-4f1f81730d6d .buttonControl", false);
                FrameworkUnitTestAssertion.AssertNotNull(btn, "Fail : Unable to find button element on form.");

                // The 2-second sleep after this click gives the page time to open any dialog.
                // Without it, the absence check could pass before a dialog would have appeared.
                btn.Click();

                //Now no message dialog must be shown.
                Thread.Sleep(TimeSpan.FromSeconds(2));
                WebDriverWait driverWaitShort = new WebDriverWait(driver, TimeSpan.FromSeconds(5));
                // Without ':visible' this matches any .ui-dialog in the page, hidden or not.
                IWebElement messageDialog = WebDriverExtender.GetElementByCssSelector(driverWaitShort, ".ui-dialog", false);
                FrameworkUnitTestAssertion.AssertIsNull(messageDialog, "Fail : Dialog with message found form execution.");
            });
        }



        [Test]
        public void DefaultUiBehaviorWithSyncFlowHavingInput()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToRunFlowBehaviorFlow(waitableDriver, driver, "SyncFlowWithInputAndDefaultAsBehavior");

                //As flow has input, we must find the input dialog after clicking the run button on run flow page
                IWebElement inputDialog = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".FlowInputDataDialogTable:visible", false);
                FrameworkUnitTestAssertion.AssertNotNull(inputDialog, "Fail : Unable to find input dialog after running the flow.");

                // Fill the input elements required to submit the input dialog.
                IWebElement inputFiled = WebDriverExtender.GetElementByCssSelector(waitableDriver, string.Format("input[name='Name']"), false);
                FrameworkUnitTestAssertion.AssertNotNull(inputFiled, "Fail : Unable to find input element on flow input dialog.");

                // The text is typed into the 'Name' input; the 1-second sleep that follows comes
                // before the Run button lookup.
                inputFiled.SendKeys("admin");
                Thread.Sleep(TimeSpan.FromSeconds(1));

                //after giving all required inputs, we must submit input dialog to run the flow with defaults behavior set.
                IWebElement submitDialogBtn = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[id^='FlowInputDataDialogRunButton']", false);
                FrameworkUnitTestAssertion.AssertNotNull(submitDialogBtn, "Fail : Run button is not found on flow input dialog.");

                submitDialogBtn.Click();

                //after running the flow, with default behavior there will not be any dialogs or forms..just run the flow silently!
                Thread.Sleep(TimeSpan.FromSeconds(2));
                // This 5-second wait is for lookups expected to find nothing, so a passing absence
                // check gives up after 5 seconds instead of 60. The checks assert null, so they
                // rely on the lookup returning null when nothing matches.
                WebDriverWait shortWaitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(5));

                IWebElement dialog = WebDriverExtender.GetElementByCssSelector(shortWaitableDriver, ".ui-dialog:visible", false);

                FrameworkUnitTestAssertion.AssertIsNull(dialog, "Fail : Dialog with message after giving input to flow.");

                IWebElement form = WebDriverExtender.GetElementByCssSelector(shortWaitableDriver, ".form-surface-view:visible", false);

                FrameworkUnitTestAssertion.AssertIsNull(form, "Fail : Form dialog is found after giving input to flow.");
            });

        }

        [Test]
        public void ExpectFormUiBehavior()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));


                // This test opens the run page by flow id rather than by flow name under
                // FRAMEWORK_MODULE_ID, so it does not go through GoToRunFlowBehaviorFlow.
                RunFlowPage page = new RunFlowPage(driver, "170f2290-3c63-11e6-ae7b-902b34b80ee3");
                SilverLabel lbl = page.GetComponentByID<SilverLabel>("e0a6f16a-ca17-4c87-accc-fae4a45e4ace");
                FrameworkUnitTestAssertion.Assert(lbl.IsLoaded, "Unable to find label on the form");

            });
        }


        [Test]
        public void ShowMessageUiBehavior()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToRunFlowBehaviorFlow(waitableDriver, driver, "ShowMessageBehaviorFlow");

                // As the flow has output of type string which shows the result as message on the notification box after running the flow,
                //we expect notification box must be visible, same with fow title and flow result
                IWebElement notificationBox = WebDriverExtender.GetElementById(waitableDriver, "NotificationBox:visible", false);
                FrameworkUnitTestAssertion.AssertNotNull(notificationBox, "Fail: Notification box is not visible after running the flow.");

                IWebElement flowTitle = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".NotificationPOPUP strong", false);
                FrameworkUnitTestAssertion.AssertNotNull(flowTitle, "Fail : Notification title not found on notification box.");
                string title = flowTitle.Text;
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(title) && title.Contains("ShowMessageBehaviorFlow"), string.Format("Fail : Notification title does not matched. Expected title is 'ShowMessageBehaviorFlow' and actual is '{0}'.", title));

                string outputResult = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".NotificationPOPUP p span", false).Text;
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(outputResult) && outputResult.Equals("Flow execution completed"), string.Format("Fail : Flow ended ui message does not matched. Expected is '{0}' and actual is '{1}'.", "Flow execution completed", outputResult));
            });
        }


        [Test]
        public void ShowNotificationUiBehavior()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToRunFlowBehaviorFlow(waitableDriver, driver, "ShowNotificationBehaviorFlow");

                IWebElement notificationBox = WebDriverExtender.GetElementById(waitableDriver, "NotificationBox:visible", false);
                FrameworkUnitTestAssertion.AssertNotNull(notificationBox, "Fail: Notification box is not visible after running the flow.");

                //now notification box has flow title and finish message, so flow title must be present as follows!
                IWebElement flowTitle = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".NotificationPOPUP strong", false);
                FrameworkUnitTestAssertion.AssertNotNull(flowTitle, "Fail : Notification title not found on notification box.");
                string title = flowTitle.Text;
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(title) && title.Contains("ShowNotificationBehaviorFlow"), string.Format("Fail : Notification title does not matched. Expected title is 'ShowNotificationBehaviorFlow' and actual is '{0}'.", title));

                // The whole paragraph is read here, not just its span, and checked with Contains,
                // because this notification can hold more text than the completion message.
                IWebElement outputResultElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".NotificationPOPUP p", false);
                FrameworkUnitTestAssertion.AssertNotNull(outputResultElement, "Fail : Notification message not found on notification box.");

                string outputResult = outputResultElement.Text;
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(outputResult) && outputResult.Contains("Flow execution completed"), string.Format("Fail : Notification message '{0}' does not contain 'Flow execution completed' message in it.", outputResult));
            });
        }

        [Test]
        public void RunSilentlyUiBehavior()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToRunFlowBehaviorFlow(waitableDriver, driver, "RunSilentlyBehaviorFlow");

                //'Run Silently Ui behaviro of a flow must not display dialogs, from, popups etc, just run the flow silently. 
                WebDriverWait shortWaitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(5));
                // Unlike the other silent-run test, there is no sleep before these checks, so the
                // 5-second wait is the only window for UI to appear. The dialog and form selectors
                // have no ':visible', so they fail on hidden elements too.
                IWebElement dialog = WebDriverExtender.GetElementByCssSelector(shortWaitableDriver, ".ui-dialog", false);
                FrameworkUnitTestAssertion.AssertIsNull(dialog, "Fail : Message dialog is visible after running the flow.");

                IWebElement form = WebDriverExtender.GetElementByCssSelector(shortWaitableDriver, ".form-surface-view", false);
                FrameworkUnitTestAssertion.AssertIsNull(form, "Fail : Form dialog is found after running the flow.");

                // Only this check uses ':visible', so a notification box that exists but is hidden
                // still passes.
                IWebElement notificationBox = WebDriverExtender.GetElementById(shortWaitableDriver, "NotificationBox:visible", false);
                FrameworkUnitTestAssertion.AssertIsNull(notificationBox, "Fail: Notification box is visible after running the flow.");
            });
        }

        [Test]
        public void FlowStartedAndEndedUiMessage()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToRunFlowBehaviorFlow(waitableDriver, driver, "SimpleStartToEndSyncFlow");

                // As flow has 'Flow Started' and 'Flow Ended' ui mdssage, so we must find notification box after running the 
                //flow with 'Flow Started' ui message.
                IWebElement notificationBox = WebDriverExtender.GetElementById(waitableDriver, "NotificationBox:visible", false);
                FrameworkUnitTestAssertion.AssertNotNull(notificationBox, "Fail: Notification box is not visible after running the flow.");

                // Flow title must present on the notification box
                IWebElement flowTitle = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".NotificationPOPUP strong", false);
                FrameworkUnitTestAssertion.AssertNotNull(flowTitle, "Fail : Notification title not found on notification box.");
                string title = flowTitle.Text;
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(title) && title.Contains("SimpleStartToEndSyncFlow"), string.Format("Fail : Notification title does not matched. Expected title is 'SimpleStartToEndSyncFlow' and actual is '{0}'.", title));

                // Notification box must have 'Flow Started' result message displayed, as it is configured with that behavior.
                string outputResult = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".NotificationPOPUP p span", false).Text;
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(outputResult) && outputResult.Equals("Flow Started"), string.Format("Fail : Flow started ui message does not matched. Expected is '{0}' and actual is '{1}'.", "Flow Started", outputResult));

                //now, as flow also has 'Flowe Ended' ui behavior defined,after running the flow the dialog popup will be shwon having message (defiend in 'Flow Ended' behavior) inside it.
                IWebElement dialog = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".ui-dialog", false);
                FrameworkUnitTestAssertion.AssertNotNull(dialog, "Fail : Dialog with message not found after running the flow.");

                IWebElement flowEndedMessage = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".messageDialog .dialog-message", false);
                FrameworkUnitTestAssertion.AssertNotNull(flowEndedMessage, "Fail : Message in dialog not present.");
                string dialogMessage = flowEndedMessage.Text;
                // Exact expected text is the flow name, a space, a hyphen, a space and 'Flow
                // Ended', e.g. 'SimpleStartToEndSyncFlow - Flow Ended'.
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(dialogMessage) && dialogMessage.Equals("SimpleStartToEndSyncFlow - Flow Ended"), string.Format("Fail :  Flow ended ui message does not matched. Expected message is 'SimpleStartToEndSyncFlow - Flow Ended' and actual is '{0}'.", dialogMessage));
            });
        }


        [Test]
        public void FlowEndedUiNoneBehavior()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToRunFlowBehaviorFlow(waitableDriver, driver, "FlowEndedNoneUiBehaviorFlow");

                // This flow do not have expect ui behavior, output is of type string, but its ended ui behavior is set to 'None'.
                // So we must not find any notification box or any dialog after running the flow.
                WebDriverWait shortWaitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(5));
                // Only the notification box is checked for this flow; dialogs and forms are not
                // looked up.
                IWebElement notificationBox = WebDriverExtender.GetElementById(shortWaitableDriver, "NotificationBox:visible", false);
                FrameworkUnitTestAssertion.AssertIsNull(notificationBox, "Fail: Notification box is visible after running the flow, even 'Flow Ended Ui Behavior' set to 'None'.");
            });
        }

        /// <summary>
        /// Runs the named flow from FRAMEWORK_MODULE_ID; flowName is the flow's name within that
        /// module.
        /// </summary>
        private HomePage GoToRunFlowBehaviorFlow(WebDriverWait waitableDriver, RemoteWebDriver driver, string flowName)
        {
            return WebElementHelper.RunFlow(waitableDriver, driver, FRAMEWORK_MODULE_ID, flowName);
        }
    }
}
