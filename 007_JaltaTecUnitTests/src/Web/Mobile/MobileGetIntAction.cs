namespace JaltaTec.UnitTests.Web.Mobile
{
    using System;
    using System.Threading;

    using JaltaTec.UnitTests.Web.Extenders;

    using global::TorveNor.Utilities.FrameworkUnitTests;

    using NUnit.Framework;

    using OpenQA.Selenium;
    using OpenQA.Selenium.Remote;
    using OpenQA.Selenium.Support.UI;

    /// <summary>
    /// Sets an assignment's priority to Urgent, reopens Set Priority to check Urgent is now active,
    /// then completes the assignment through its form so the next run starts fresh.
    /// </summary>
    [TestFixture]
    public class MobileGetIntAction
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// GetIntAction Test case to change priority of assignemnt to urgent
        /// </summary>
        [Test]
        public void GetIntActionChangingAssignmentPriority()
        {
            WebTestRunner.RunMobileTest(driver =>
            {
                WebDriverWait wait;
                wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                var menu = new MobileFolderTreeCommandHandler(wait);
                menu.ClickOnFolderContainer();


                MobileHelper.AssertSearchElement(wait);


                //Navigation to expected Folder UI Testing
               menu.Expand("Unit Tests")
               .Expand("UI Testing")
               .Click("SimpleFlowTest")
               .Execute();

                //Assert and Click On Entity i-e On Folder
                var actionGuid = "984494fa-467c-11e5-9072-005056c00008";
                MobileHelper.AssertAndClickOnEntity(wait, actionGuid);
                //Wait until Actions get Open
                MobileHelper.WaitUntilActionPanelGetOpen(wait, "actions");

                //Assert and Click On Run Action of Browsed Entity
                MobileHelper.AssertAndClickOnRunActionOfEntity(wait, "Run Flow");


                wait.UntilWithoutTimeout(d =>
                {
                    var javaScriptExecutor = d as IJavaScriptExecutor;
                    // Only continues once the action page is the active jQuery Mobile page;
                    // checking the header earlier could read the previous page.
                    return javaScriptExecutor != null ? (bool)javaScriptExecutor.ExecuteScript(string.Format(@"return $('#action-page').hasClass('ui-page-active')")) : false;
                });

                //Assert Header Title of The Pagen
                MobileHelper.AssertHeaderTitleOfRunEntity(wait, "Run Flow");
                //Locate and Click No
                var noButtonInstance = WebDriverExtender.GetElementById(wait, "cancelButton_757d9579-95f8-440b-bb8b-0fc224a9829f");
                FrameworkUnitTestAssertion.AssertNotNull(noButtonInstance, "Fail : 'NO Button' not found");
                noButtonInstance.Click();
                // This repeats the earlier null check on the same reference, so it does not show
                // the click took effect.
                FrameworkUnitTestAssertion.AssertNotNull(noButtonInstance, "Fail : 'No Button' not clickable");
                //Wait until Main Page Get Display
                MobileHelper.WaitUntilMainPageIsDisplayed(wait);
                //Check and Click On Folder Dropdown
                MobileHelper.CheckAndClickFolderButton(wait);
                //Wait until Folder Pane Get Open
                MobileHelper.WaitUntilLeftFolderPanelGetOpen(wait, "folder");

                //Clicked backbutton for Unit Test Folder
                MobileHelper.ClickonBackButton(wait);

                //assert Unit Tests folder
                MobileHelper.AssertExpandedFolderElement(wait, "Unit Tests");

                //Clicked backbutton for  Unit Test Folder
                MobileHelper.ClickonBackButton(wait);

                //assert Root
                MobileHelper.AssertSearchElement(wait);

                //locate and Assert MyHome Folder
                var myHome = WebDriverExtender.GetElementByCssSelector(wait, "[data-folder-name='My Home']");
                FrameworkUnitTestAssertion.AssertNotNull(myHome, "Fail : 'My Home' not found");
                myHome.Click();
                //Wait For Panel to Close
                MobileHelper.WaitUntilLeftFolderPanelIsClosed(wait, "folder");
                // Reloads so the My Home list reflects the assignment as the server holds it.
                MobileHelper.RefreshPage(wait);
                //Assert and Locate Test Assignment Name
                var myHomeAssignments = WebDriverExtender.GetElementByCssSelector(wait, "a.text-report-row:contains('Assignment Name: TestAssignment State')");
                FrameworkUnitTestAssertion.AssertNotNull(myHomeAssignments, "FAil : 'Test Assignment' not found");
                myHomeAssignments.Click();

                MobileHelper.AssertAndClickFolderAction(wait, "Manage Assignment");
                MobileHelper.AssertAndClickFolderSubAction(wait, "Set Priority");


                // asserting set priority page
                MobileHelper.WaitForPageToDisplayAfterClickingAction(wait);
                MobileHelper.AssertHeaderTitleOfRunEntity(wait, "Set Priority");

                //Assert Available Radiobuttons in Priority Widget
                var priorityLabel = WebDriverExtender.GetElementByCssSelector(wait, "label.PriorityL:contains('Priority')");
                FrameworkUnitTestAssertion.AssertNotNull(priorityLabel, "Fail : 'Priority' label missing");

                var priorityBlock = WebDriverExtender.GetElementByCssSelector(wait, "[class='Prioritymain-sub']");
                FrameworkUnitTestAssertion.AssertNotNull(priorityBlock, "Fail : 'Priority' block missing");


                // Clicks the box that holds the Urgent text; the check later looks for the label
                // marked active instead.
                var urgentRadioButton = WebDriverExtender.GetElementByCssSelector(wait, "div.radiobox:contains('Urgent')");
                FrameworkUnitTestAssertion.AssertNotNull(urgentRadioButton, "Fail : 'Urgent' radio button not found");
                urgentRadioButton.Click();
                //Locate and Assert OkButton
                var okBtn = WebDriverExtender.GetElementById(wait, "btOK");
                FrameworkUnitTestAssertion.AssertNotNull(okBtn, "Fail : 'OK' Button not found");
                okBtn.Click();
                //Wait Untill Main Page Get Display
                MobileHelper.WaitUntilMainPageIsDisplayed(wait);

                // Without a reload the row may still show data from before the priority change.
                MobileHelper.RefreshPage(wait);

                // check if priority is changed
                //Assert and Locate Test Assignment Name
                var myHomeAssignment = WebDriverExtender.GetElementByCssSelector(wait, "a.text-report-row:contains('Assignment Name: TestAssignment State')");
                FrameworkUnitTestAssertion.AssertNotNull(myHomeAssignment, "FAil : 'Test Assignment' not found");
                myHomeAssignment.Click();
                // To overcome delay of action displaying
                Thread.Sleep(TimeSpan.FromSeconds(1));
                //Wait until actions get open
                wait.UntilWithoutTimeout(d =>
                {
                    var javaScriptExecutor = d as IJavaScriptExecutor;
                    return javaScriptExecutor != null ? (bool)javaScriptExecutor.ExecuteScript(string.Format(@"return $('#actions').hasClass('ui-panel-open')")) : false;
                });

                MobileHelper.AssertAndClickFolderAction(wait, "Manage Assignment");
                MobileHelper.AssertAndClickFolderSubAction(wait, "Set Priority");

                // asserting set priority page
                MobileHelper.WaitForPageToDisplayAfterClickingAction(wait);
                MobileHelper.AssertHeaderTitleOfRunEntity(wait, "Set Priority");
                //Assert Available Radiobuttons in Priority Widget
                //urgent is active
                var urgentClass = WebDriverExtender.GetElementByCssSelector(wait, "label.active:contains('Urgent')");
                FrameworkUnitTestAssertion.AssertNotNull(urgentClass, "Fail : 'Urgent Radioxbox' not active");

                //Locate and Assert OkButton
                okBtn = WebDriverExtender.GetElementById(wait, "btOK");
                FrameworkUnitTestAssertion.AssertNotNull(okBtn, "Fail : 'OK' Button not found");
                // Confirms with the same value so the second visit changes nothing.
                okBtn.Click();
                //Wait Untill Main Page Get Display
                MobileHelper.WaitUntilMainPageIsDisplayed(wait);

                MobileHelper.RefreshPage(wait);

                //Assert and Locate Test Assignment Name
                var myHomeAssignmentName = WebDriverExtender.GetElementByCssSelector(wait, "a.text-report-row:contains('Assignment Name: TestAssignment State')");
                FrameworkUnitTestAssertion.AssertNotNull(myHomeAssignmentName, "FAil : 'Test Assignment' not found");
                myHomeAssignmentName.Click();

                var fillInFormAssignee = wait.UntilWithoutTimeout(d =>
                {
                    var javaScriptExecutor = d as IJavaScriptExecutor;
                    // Uses the top-level action list, unlike the sub-action lookups, because this
                    // form action is not nested under a folder action.
                    return javaScriptExecutor != null ? (IWebElement)javaScriptExecutor.ExecuteScript(string.Format(@"return $('ul.action-list-items a.ui-link-inherit:visible').filter(function(){{return $.trim($(this).html())=='{0}'}})[0]", "Fill in Form AssignedForm")) : null;
                });

                FrameworkUnitTestAssertion.AssertNotNull(fillInFormAssignee, "Fail : 'Fill in Form AssignedForm' not found.");

                fillInFormAssignee.Click();

                MobileHelper.WaitForFlowToLoad(wait);

                //Locate and Assert actionButton
                var btn = WebDriverExtender.GetElementById(wait, "SilverButton_8e5875fb-5b4c-44eb-a1d8-2181ae487fcf");
                FrameworkUnitTestAssertion.AssertNotNull(btn, "Fail : 'Button' not found");
                btn.Click();
                //Wait Untill Main Page Get Display
                MobileHelper.WaitUntilMainPageIsDisplayed(wait);
                //Refresh the Page
                MobileHelper.RefreshPage(wait);
            });
        }
    }
}
