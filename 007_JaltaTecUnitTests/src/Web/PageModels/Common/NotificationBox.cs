/*
 * Page model for the notification box. Its box, close-all control and switch are bound through
 * FindsBy attributes. It waits for the box to show or hide, closes it, checks its text, and opens
 * the switch's menu as a ContextMenu.
 */
using JaltaTec.UnitTests.Web.PageModels.Action;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.PageObjects;
using JaltaTec.UnitTests.Web.Extenders;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Common;

public class NotificationBox : BaseSubPage
{
    [FindsBy(How = How.Id, Using = "NotificationBox")]
    private IWebElement notificationBox;

    [FindsBy(How = How.ClassName, Using = "closeall")]
    private IWebElement closeNotification;

    [FindsBy(How = How.Id, Using = "NotificationSwitch")]
    private IWebElement notificationSwitch;

    public NotificationBox(BasePage basePage) : base(basePage)
    {
    }

    public ContextMenu NotificationSwitch()
    {
        // After the click, builds a ContextMenu on the same driver and asserts that it becomes
        // visible within 5 seconds before returning it.
        notificationSwitch.Click();
        var menu = new ContextMenu(_driver);
        FrameworkUnitTestAssertion.Assert(menu.IsVisibleWithWait(5),
            "Fail: Action menu does not found after click on the notification switch.");
        return menu;
    }

    public void WaitUntillNotificationDisplayed()
    {
        WaitUntil(() => notificationBox.Displayed);
    }

    public void CloseNotification()
    {
        closeNotification.Click();
    }

    public void CheckNotificationVisibility(bool expectedValue)
    {
        var notification = false;
        WaitUntil(() =>
        {
            // Keeps the last Displayed value read, so the assertion message reports what was
            // actually seen.
            notification = notificationBox.Displayed;
            return notification == expectedValue;
        }, TimeSpan.FromSeconds(5));
        FrameworkUnitTestAssertion.Assert(notification == expectedValue,
            $"Fail: Notification displayed value does not matched. Expected - '{expectedValue}' and actual - '{notification}'.");
    }

    public void CheckAndCloseNotification(int secondsToWait)
    {
        // Clicks close-all whenever the box shows and stops once the close-all control is hidden,
        // or when secondsToWait runs out.
        WaitUntil(() =>
        {
            if (notificationBox.Displayed)
            {
                CloseNotification();
            }

            return !closeNotification.Displayed;
        }, TimeSpan.FromSeconds(secondsToWait));
    }

    public bool HasExpectedContent(string content)
    {
        // Asserts that the box is visible first, then looks for the popup element inside it and
        // throws if that element is absent.
        CheckNotificationVisibility(true);
        var notificationContent = notificationBox.FindElementSafe(By.ClassName("NotificationPOPUP"));
        if (notificationContent == null)
        {
            throw new FrameworkAssertion(
                "Fail : Pop up not found in notification box");
        }

        // Substring match, so "saved" passes for the text "Report saved".
        return notificationContent.Text.Contains(content);
    }
}
