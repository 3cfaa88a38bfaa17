/*
 * Drives a mobile web UI through Selenium in one NUnit test, in four stages that share one driver,
 * one 60-second WebDriverWait and one folder-tree handler. First it opens SimpleFlowTest under
 * Unit Tests / UI Testing, starts Run Flow, cancels it, and returns to My Home. Next it sets the
 * TestAssignment priority to Urgent, then reopens the same dialog to check that Urgent is the
 * active option. Finally it opens Fill in Form AssignedForm and clicks its button. Each stage ends
 * by waiting for the main page and refreshing, and the next stage begins by finding the assignment
 * row again on that refreshed page.
 */
using System;
using System.Threading;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web;


namespace JaltaTec.UnitTests.Web.Mobile
{
    [TestFixture]
    public class MobileMakeSlectionActionTest
    {
        /// <summary>
        /// NUnit runs this once before any test in the fixture, so the Selenium configuration check
        /// comes before SetPriorityOfTheTask starts.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void SetPriorityOfTheTask()
        {
            // Every step runs inside the delegate given to RunMobileTest and uses the driver it
            // passes in; the wait built below serves every lookup and helper call.
            WebTestRunner.RunMobileTest(driver =>
            {
                //Initialization
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var folderTreeCommandHandler = new MobileFolderTreeCommandHandler(wait);
                
                //Set up
                folderTreeCommandHandler.ClickOnFolderContainer();
                MobileHelper.AssertSearchElement(wait);
                // Expand and Click are chained in tree-path order, from the outer folder down to
                // the flow, and the chain ends with Execute.
                folderTreeCommandHandler
                    .Expand("Unit Tests")
                    .Expand("UI Testing")
                    .Click("SimpleFlowTest")
                    .Execute();
                // The entity is found by this fixed id; after it is clicked, the test waits for
                // the "actions" panel to open before choosing Run Flow.
                var id = "984494fa-467c-11e5-9072-005056c00008";
                MobileHelper.AssertAndClickOnEntity(wait, id);
                MobileHelper.WaitUntilActionPanelGetOpen(wait, "actions");

                //1.Run Flow
                MobileHelper.AssertAndClickOnRunActionOfEntity(wait, "Run Flow");
                // Polls until #action-page has the ui-page-active class. A driver without script
                // support yields false, which leaves the condition unmet instead of throwing.
                WebDriverExtender.UntilWithoutTimeout(wait, d =>
                    {
                        var javaScriptExecutor = d as IJavaScriptExecutor;
                        if (javaScriptExecutor != null)
                        {
                            // The script calls $, so jQuery must be loaded on the page, and the
                            // (bool) cast below throws if the script returns anything other than a
                            // boolean.
                            var script = $"return $('#action-page').hasClass('ui-page-active')";
                            return (bool)javaScriptExecutor.ExecuteScript(script);
                        }
                        return false;
                    }
                );
                MobileHelper.AssertHeaderTitleOfRunEntity(wait, "Run Flow");
                // The flow is left through its cancel button, so Run Flow is only opened and never
                // carried through.
                var cancelFlowButton = wait.GetElementById("cancelButton_757d9579-95f8-440b-bb8b-0fc224a9829f", false);
                FrameworkUnitTestAssertion.AssertNotNull(cancelFlowButton, "Fail : 'NO Button' not found");
                cancelFlowButton.Click();
                FrameworkUnitTestAssertion.AssertNotNull(cancelFlowButton, "Fail : 'No Button' not clickable");
                MobileHelper.WaitUntilMainPageIsDisplayed(wait);
                MobileHelper.CheckAndClickFolderButton(wait);
                MobileHelper.WaitUntilLeftFolderPanelGetOpen(wait,"folder");
                // The folder panel is backed out of in two clicks: after the first, "Unit Tests"
                // must still show as expanded; after the second, the search element must be
                // present again.
                MobileHelper.ClickonBackButton(wait);
                MobileHelper.AssertExpandedFolderElement(wait, "Unit Tests");
                MobileHelper.ClickonBackButton(wait);
                MobileHelper.AssertSearchElement(wait);
                // My Home is matched by its data-folder-name attribute, and the page is refreshed
                // only after the folder panel has closed.
                var myHomeButton = wait.GetElementByCssSelector("[data-folder-name='My Home']", false);
                FrameworkUnitTestAssertion.AssertNotNull(myHomeButton, "Fail : 'My Home' not found");
                myHomeButton.Click();
                MobileHelper.WaitUntilLeftFolderPanelIsClosed(wait, "folder");
                MobileHelper.RefreshPage(wait);

                //2.Change Priority of the Task (response value:[Urgent])

                var visibleTestAssignment = wait.GetElementByCssSelector(("a.text-report-row:contains('Assignment Name: TestAssignment State')"),false);
                FrameworkUnitTestAssertion.AssertNotNull(visibleTestAssignment, "FAil : 'Test Assignment' not found");
                visibleTestAssignment.Click();
                // With the assignment row selected, Manage Assignment then Set Priority opens the
                // priority page, and its header must read Set Priority before any option is
                // touched.
                MobileHelper.AssertAndClickFolderAction(wait, "Manage Assignment");
                MobileHelper.AssertAndClickFolderSubAction(wait, "Set Priority");
                MobileHelper.WaitForPageToDisplayAfterClickingAction(wait);
                MobileHelper.AssertHeaderTitleOfRunEntity(wait, "Set Priority");
                var setPriorityLabelDisplayed = wait.GetElementByCssSelector("label.PriorityL:contains('Priority')", false);
                FrameworkUnitTestAssertion.AssertNotNull(setPriorityLabelDisplayed, "Fail : 'Priority' label missing");
                // Attribute equality matches only when the class attribute is exactly
                // "Prioritymain-sub"; an element that also carries a second class would not match.
                var priorityBlockDisplayed = wait.GetElementByCssSelector("[class='Prioritymain-sub']",false);
                FrameworkUnitTestAssertion.AssertNotNull(priorityBlockDisplayed, "Fail : 'Priority' block missing");
                // :contains is a substring test on the element's text, so any radiobox whose text
                // includes "Urgent" qualifies.
                var urgentRadioxboxDisplayed = wait.GetElementByCssSelector("div.radiobox:contains('Urgent')",false);
                FrameworkUnitTestAssertion.AssertNotNull(urgentRadioxboxDisplayed, "Fail : 'Urgent' radio button not found");
                urgentRadioxboxDisplayed.Click();
                // Clicking btOK submits the Urgent choice, and the refresh that follows loads the
                // page the verify stage reads from.
                var okButtonForCreateTask = wait.GetElementById("btOK",false);
                FrameworkUnitTestAssertion.AssertNotNull(okButtonForCreateTask, "Fail : 'OK' Button not found");
                okButtonForCreateTask.Click();
                MobileHelper.WaitUntilMainPageIsDisplayed(wait);
                MobileHelper.RefreshPage(wait);

                //3.Verify Priority of the Task (response value:[Urgent])

                var visibleTestAssignmentAgain = wait.GetElementByCssSelector(("a.text-report-row:contains('Assignment Name: TestAssignment State')"),false);
                FrameworkUnitTestAssertion.AssertNotNull(visibleTestAssignmentAgain, "FAil : 'Test Assignment' not found");
                visibleTestAssignmentAgain.Click();
                // After the row click, a fixed one-second pause runs first, then polling continues
                // until #actions carries ui-panel-open. Only this stage waits on the panel itself
                // before it picks Manage Assignment.
                Thread.Sleep(TimeSpan.FromSeconds(1));
                WebDriverExtender.UntilWithoutTimeout(wait, d =>
                    {
                        var javaScriptExecutor = d as IJavaScriptExecutor;
                        if (javaScriptExecutor != null)
                        {
                            var script = $"return $('#actions').hasClass('ui-panel-open')";
                            return (bool)javaScriptExecutor.ExecuteScript(script);
                        }
                        return false;
                    }
                );
                MobileHelper.AssertAndClickFolderAction(wait, "Manage Assignment");
                MobileHelper.AssertAndClickFolderSubAction(wait, "Set Priority");
                MobileHelper.WaitForPageToDisplayAfterClickingAction(wait);
                MobileHelper.AssertHeaderTitleOfRunEntity(wait, "Set Priority");
                // The check passes only if a label carrying the "active" class contains "Urgent".
                // If the priority was not saved, nothing matches and the assertion fails.
                var urgentRadioxboxActive = wait.GetElementByCssSelector(("label.active:contains('Urgent')"),false);
                FrameworkUnitTestAssertion.AssertNotNull(urgentRadioxboxActive, "Fail : 'Urgent Radioxbox' not active");
                // OK is clicked again only to leave the dialog, so the main page returns before
                // the form stage begins.
                var okButtonForVerifyPriority = wait.GetElementById("btOK",false);
                FrameworkUnitTestAssertion.AssertNotNull(okButtonForVerifyPriority, "Fail : 'OK' Button not found");
                okButtonForVerifyPriority.Click();
                MobileHelper.WaitUntilMainPageIsDisplayed(wait);
                MobileHelper.RefreshPage(wait);

                //4. Fill in Form

                var fillInFormVisibleOnScreen = wait.GetElementByCssSelector(("a.text-report-row:contains('Assignment Name: TestAssignment State')"), false);
                FrameworkUnitTestAssertion.AssertNotNull(fillInFormVisibleOnScreen, "FAil : 'Test Assignment' not found");
                fillInFormVisibleOnScreen.Click();

                // The script keeps visible action links whose trimmed inner HTML equals "Fill in
                // Form AssignedForm" exactly and returns the first one. With no match, [0] is
                // undefined and comes back as null; the ?. also gives null when the driver cannot
                // run scripts.
                var clickOnFillForm = WebDriverExtender.UntilWithoutTimeout(wait, d =>
                {
                    var javaScriptExecutor = d as IJavaScriptExecutor;
                    {
                        // In the interpolated string, {{ and }} become literal braces, so the
                        // browser receives the plain function body.
                        return (IWebElement)javaScriptExecutor?.ExecuteScript($"return $('ul.action-list-items a.ui-link-inherit:visible').filter(function(){{return $.trim($(this).html())=='Fill in Form AssignedForm'}})[0]");
                    }
                });
                FrameworkUnitTestAssertion.AssertNotNull(clickOnFillForm, "Fail : 'Fill in Form AssignedForm' not found.");
                clickOnFillForm.Click();
                // The flow must finish loading before its button is looked up by id.
                MobileHelper.WaitForFlowToLoad(wait);
                var clickOnButton = wait.GetElementById("SilverButton_8e5875fb-5b4c-44eb-a1d8-2181ae487fcf", false);
                FrameworkUnitTestAssertion.AssertNotNull(clickOnButton, "Fail : 'Button' not found");
                clickOnButton.Click();
                // The test ends with the main page shown and refreshed.
                MobileHelper.WaitUntilMainPageIsDisplayed(wait);
                MobileHelper.RefreshPage(wait);
            });
        }

    }
}
