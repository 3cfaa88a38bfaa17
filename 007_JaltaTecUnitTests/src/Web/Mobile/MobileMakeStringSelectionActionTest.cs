/*
 * Drives a mobile web UI through Selenium in one NUnit test, in four stages that share one driver,
 * one 60-second WebDriverWait and one folder-tree handler. It opens SimpleFlowTest under Unit
 * Tests / UI Testing, starts Run Flow, cancels it, and goes back to My Home. It then changes the
 * TestAssignment priority to Urgent, reopens the Set Priority dialog to check that Urgent is
 * active, and finally opens Fill in Form AssignedForm and clicks its button. Every stage ends by
 * waiting for the main page and refreshing, and the next stage locates the assignment row again on
 * that refreshed page.
 */
using System;
using System.Threading;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Mobile
{
    [TestFixture]
    public class MobileMakeStringSelectionActionTest
    {
        /// <summary>
        /// NUnit runs this once before any test in the fixture, so the Selenium configuration check
        /// happens before ChangePriorityOfTheTask starts.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void ChangePriorityOfTheTask()
        {
            // All steps run inside the delegate passed to RunMobileTest and use the driver it
            // supplies; the wait created below serves every lookup and helper call.
            WebTestRunner.RunMobileTest(driver =>
            {

                //Initialization
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var folderTreeCommandHandler = new MobileFolderTreeCommandHandler(wait);

                folderTreeCommandHandler.ClickOnFolderContainer();
                MobileHelper.AssertSearchElement(wait);
                // Expand and Click are chained from the outer folder down to the flow, and the
                // chain is finished with Execute.
                folderTreeCommandHandler
                    .Expand("Unit Tests")
                    .Expand("UI Testing")
                    .Click("SimpleFlowTest")
                    .Execute();
                // The entity is located by this fixed id; once it is clicked, the "actions" panel
                // must open before Run Flow is chosen.
                var id = "984494fa-467c-11e5-9072-005056c00008";
                MobileHelper.AssertAndClickOnEntity(wait, id);
                MobileHelper.WaitUntilActionPanelGetOpen(wait, "actions");

                //1.Run Flow
                MobileHelper.AssertAndClickOnRunActionOfEntity(wait, "Run Flow");
                // Polls until #action-page carries ui-page-active. A driver that cannot run
                // scripts returns false, so the condition stays unmet rather than throwing.
                WebDriverExtender.UntilWithoutTimeout(wait, d =>
                    {
                        var javaScriptExecutor = d as IJavaScriptExecutor;
                        if (javaScriptExecutor != null)
                        {
                            // The script uses $, so the page must have jQuery loaded, and the
                            // (bool) cast below throws on any non-boolean result.
                            var script = $"return $('#action-page').hasClass('ui-page-active')";
                            return (bool)javaScriptExecutor.ExecuteScript(script);
                        }
                        return false;
                    }
                );
                MobileHelper.AssertHeaderTitleOfRunEntity(wait, "Run Flow");
                // The flow is exited through its cancel button, so Run Flow is opened but never
                // carried through.
                var cancelFlowButton = wait.GetElementById("cancelButton_757d9579-95f8-440b-bb8b-0fc224a9829f", false);
                FrameworkUnitTestAssertion.AssertNotNull(cancelFlowButton, "Fail : 'NO Button' not found");
                cancelFlowButton.Click();
                FrameworkUnitTestAssertion.AssertNotNull(cancelFlowButton, "Fail : 'No Button' not clickable");
                MobileHelper.WaitUntilMainPageIsDisplayed(wait);
                MobileHelper.CheckAndClickFolderButton(wait);
                MobileHelper.WaitUntilLeftFolderPanelGetOpen(wait, "folder");
                // Backing out of the folder panel takes two clicks: after the first, "Unit Tests"
                // must still be expanded; after the second, the search element must be back.
                MobileHelper.ClickonBackButton(wait);
                MobileHelper.AssertExpandedFolderElement(wait, "Unit Tests");
                MobileHelper.ClickonBackButton(wait);
                MobileHelper.AssertSearchElement(wait);
                // My Home is found by its data-folder-name attribute, and the refresh waits until
                // the folder panel has closed.
                var myHomeButton = wait.GetElementByCssSelector("[data-folder-name='My Home']", false);
                FrameworkUnitTestAssertion.AssertNotNull(myHomeButton, "Fail : 'My Home' not found");
                myHomeButton.Click();
                MobileHelper.WaitUntilLeftFolderPanelIsClosed(wait, "folder");
                MobileHelper.RefreshPage(wait);

                //2.Change Priority of the Task (response value:[Urgent])

                var visibleTestAssignment = wait.GetElementByCssSelector(("a.text-report-row:contains('Assignment Name: TestAssignment State')"), false);
                FrameworkUnitTestAssertion.AssertNotNull(visibleTestAssignment, "FAil : 'Test Assignment' not found");
                visibleTestAssignment.Click();
                // With the row selected, Manage Assignment then Set Priority opens the priority
                // page, whose header must read Set Priority before any option is changed.
                MobileHelper.AssertAndClickFolderAction(wait, "Manage Assignment");
                MobileHelper.AssertAndClickFolderSubAction(wait, "Set Priority");
                MobileHelper.WaitForPageToDisplayAfterClickingAction(wait);
                MobileHelper.AssertHeaderTitleOfRunEntity(wait, "Set Priority");
                var setPriorityLabelDisplayed = wait.GetElementByCssSelector("label.PriorityL:contains('Priority')", false);
                FrameworkUnitTestAssertion.AssertNotNull(setPriorityLabelDisplayed, "Fail : 'Priority' label missing");
                // This attribute selector needs the class attribute to be exactly
                // "Prioritymain-sub"; an element that also carries an extra class would not match.
                var priorityBlockDisplayed = wait.GetElementByCssSelector("[class='Prioritymain-sub']", false);
                FrameworkUnitTestAssertion.AssertNotNull(priorityBlockDisplayed, "Fail : 'Priority' block missing");
                // :contains matches on a substring of the text, so any radiobox whose text
                // includes "Urgent" qualifies.
                var urgentRadioxboxDisplayed = wait.GetElementByCssSelector("div.radiobox:contains('Urgent')", false);
                FrameworkUnitTestAssertion.AssertNotNull(urgentRadioxboxDisplayed, "Fail : 'Urgent' radio button not found");
                urgentRadioxboxDisplayed.Click();
                // btOK submits the Urgent choice, and the refresh after it loads the page the
                // verify stage checks.
                var okButtonForCreateTask = wait.GetElementById("btOK", false);
                FrameworkUnitTestAssertion.AssertNotNull(okButtonForCreateTask, "Fail : 'OK' Button not found");
                okButtonForCreateTask.Click();
                MobileHelper.WaitUntilMainPageIsDisplayed(wait);
                MobileHelper.RefreshPage(wait);

                //3.Verify Priority of the Task (response value:[Urgent])

                var visibleTestAssignmentAgain = wait.GetElementByCssSelector(("a.text-report-row:contains('Assignment Name: TestAssignment State')"), false);
                FrameworkUnitTestAssertion.AssertNotNull(visibleTestAssignmentAgain, "FAil : 'Test Assignment' not found");
                visibleTestAssignmentAgain.Click();
                // A fixed one-second pause comes first, then polling continues until #actions has
                // ui-panel-open. This is the only stage that waits on the panel before it selects
                // Manage Assignment.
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
                // An unsaved priority leaves no match, so the assertion fails.
                var urgentRadioxboxActive = wait.GetElementByCssSelector(("label.active:contains('Urgent')"), false);
                FrameworkUnitTestAssertion.AssertNotNull(urgentRadioxboxActive, "Fail : 'Urgent Radioxbox' not active");
                // OK is pressed here just to close the dialog and return to the main page before
                // the form stage.
                var okButtonForVerifyPriority = wait.GetElementById("btOK", false);
                FrameworkUnitTestAssertion.AssertNotNull(okButtonForVerifyPriority, "Fail : 'OK' Button not found");
                okButtonForVerifyPriority.Click();
                MobileHelper.WaitUntilMainPageIsDisplayed(wait);
                MobileHelper.RefreshPage(wait);

                //4. Fill in Form

                var fillInFormVisibleOnScreen = wait.GetElementByCssSelector(("a.text-report-row:contains('Assignment Name: TestAssignment State')"), false);
                FrameworkUnitTestAssertion.AssertNotNull(fillInFormVisibleOnScreen, "FAil : 'Test Assignment' not found");
                fillInFormVisibleOnScreen.Click();

                // The script keeps visible action links whose trimmed inner HTML is exactly "Fill
                // in Form AssignedForm" and returns the first one. No match makes [0] undefined,
                // which comes back as null, and ?. also yields null when the driver cannot run
                // scripts.
                var clickOnFillForm = WebDriverExtender.UntilWithoutTimeout(wait, d =>
                {
                    var javaScriptExecutor = d as IJavaScriptExecutor;
                    {
                        // {{ and }} in the interpolated string become single literal braces, so
                        // the browser receives a plain function body.
                        return (IWebElement)javaScriptExecutor?.ExecuteScript($"return $('ul.action-list-items a.ui-link-inherit:visible').filter(function(){{return $.trim($(this).html())=='Fill in Form AssignedForm'}})[0]");
                    }
                });
                FrameworkUnitTestAssertion.AssertNotNull(clickOnFillForm, "Fail : 'Fill in Form AssignedForm' not found.");
                clickOnFillForm.Click();
                // The flow has to finish loading before its button can be looked up by id.
                MobileHelper.WaitForFlowToLoad(wait);
                var clickOnButton = wait.GetElementById("SilverButton_8e5875fb-5b4c-44eb-a1d8-2181ae487fcf", false);
                FrameworkUnitTestAssertion.AssertNotNull(clickOnButton, "Fail : 'Button' not found");
                clickOnButton.Click();
                // The test ends on the refreshed main page.
                MobileHelper.WaitUntilMainPageIsDisplayed(wait);
                MobileHelper.RefreshPage(wait);
            });
        }

    }
}
