/*
 * A single NUnit Selenium test that exercises the Set Start Date action on an assignment in the
 * mobile portal, then checks that filling the assignment's form removes it from My Home. It runs a
 * form-controls flow and cancels its prompt. It then climbs the folder tree back to My Home and
 * opens the AssignTask row to set the start date and confirm with OK. Next it reopens the row,
 * fills the AssignFormForDateTime form and presses its button. The final poll refreshes My Home
 * until no AssignTask row remains.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.Events;
using OpenQA.Selenium.Support.UI;
using System;

namespace JaltaTec.UnitTests.Web.Mobile
{
    /// <summary>
    /// No fields and a single test, so every step depends on the page state the previous step
    /// leaves behind.
    /// </summary>
    [TestFixture]
    public class MobileGetDateTimeAction
    {
        /// <summary>
        /// Runs once before the fixture's test so the Selenium configuration check is not repeated.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void GetDateTimeAction()
        {
            WebTestRunner.RunMobileTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                MobileFolderTreeCommandHandler folderTreeCommandHandler = new MobileFolderTreeCommandHandler(waitableDriver);
                folderTreeCommandHandler.ClickOnFolderContainer();
                MobileHelper.AssertSearchElement(waitableDriver);
                folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();
                var flowFormControlFlowId = "e35e68cd-578c-11e5-8db1-005056c00008";
                MobileHelper.AssertAndClickOnEntity(waitableDriver, flowFormControlFlowId);
                MobileHelper.WaitUntilActionPanelGetOpen(waitableDriver, "actions");
                MobileHelper.AssertAndClickOnRunActionOfEntity(waitableDriver, "Run Flow");
                // Returns true only when #action-page has the ui-page-active class; a driver
                // without script support returns false.
                waitableDriver.UntilWithoutTimeout(d =>
                    {
                        var jsDriver = d as IJavaScriptExecutor;
                        if (jsDriver != null)
                        {
                            var myPageDisplay = (bool)jsDriver.ExecuteScript($"return $('#action-page').hasClass('ui-page-active')", new object[] { });
                            return myPageDisplay;
                        }
                        return false;
                    }
                );
                MobileHelper.AssertHeaderTitleOfRunEntity(waitableDriver, "Run Flow");
                // After the prompt is cancelled the test waits for the main page, so the
                // assignment is later reached from My Home rather than inside the running flow.
                var noButtonElement = waitableDriver.GetElementById("cancelButton_f273498c-5572-4b98-9f7e-c59739716c1b");
                FrameworkUnitTestAssertion.AssertNotNull(noButtonElement, "Fail : 'NO Button' not found");
                noButtonElement.Click();
                FrameworkUnitTestAssertion.AssertNotNull(noButtonElement, "Fail : 'No Button' not clickable");
                MobileHelper.WaitUntilMainPageIsDisplayed(waitableDriver);
                MobileHelper.CheckAndClickFolderButton(waitableDriver);
                MobileHelper.WaitUntilLeftFolderPanelGetOpen(waitableDriver, "folder");
                // The two back steps climb to the root, checked by the Unit Tests assertion in
                // between and the search element after.
                MobileHelper.ClickonBackButton(waitableDriver);
                MobileHelper.AssertExpandedFolderElement(waitableDriver, "Unit Tests");
                MobileHelper.ClickonBackButton(waitableDriver);
                MobileHelper.AssertSearchElement(waitableDriver);
                var myHomeFolderElement = waitableDriver.GetElementByCssSelector("[data-folder-name='My Home']");
                FrameworkUnitTestAssertion.AssertNotNull(myHomeFolderElement, "Fail : 'My Home' not found");
                myHomeFolderElement.Click();
                MobileHelper.WaitUntilLeftFolderPanelIsClosed(waitableDriver, "folder");
                // The list is refreshed before the lookup; :contains matches any row whose text
                // includes the phrase, not only an exact match.
                MobileHelper.RefreshPage(waitableDriver);
                var assignMentElemet = waitableDriver.GetElementByCssSelector("a.text-report-row:contains('Assignment Name: AssignTask State')");
                FrameworkUnitTestAssertion.AssertNotNull(assignMentElemet, "FAil : 'AssignTask' not found");
                assignMentElemet.Click();
                // Manage Assignment opens a sub-action list from which Set Start Date is chosen,
                // and the page wait runs before the form fields are queried.
                MobileHelper.AssertAndClickFolderAction(waitableDriver, "Manage Assignment");
                MobileHelper.AssertAndClickFolderSubAction(waitableDriver, "Set Start Date");
                MobileHelper.WaitForPageToDisplayAfterClickingAction(waitableDriver);
                var textBoxLabelElement =waitableDriver.GetElementByCssSelector("label.EscalateDateLabel:contains('Start Date')");
                FrameworkUnitTestAssertion.AssertNotNull(textBoxLabelElement, "Fail : 'Start Date Label' missing");
                // [id^='date'] is a prefix match, so the first element whose id starts with 'date'
                // is taken as the picker.
                var datetimePickerElement=waitableDriver.GetElementByCssSelector("[id^='date']");
                FrameworkUnitTestAssertion.AssertNotNull(datetimePickerElement, "Fail : 'Date TextBox' missing");
                // OK is clicked without typing a date; the test only checks that the label and
                // picker are present.
                var okButton = waitableDriver.GetElementById("btOK");
                FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : 'OK Button' not found");
                okButton.Click();
                // Waiting for #main-page to become active is how the OK click is confirmed to have
                // left the date form.
                waitableDriver.UntilWithoutTimeout(d =>
                {
                    var jsDriver = d as IJavaScriptExecutor;
                    if (jsDriver != null)
                    {
                        var myPageDisplay = (bool)jsDriver.ExecuteScript($"return $('#main-page').hasClass('ui-page-active')", new object[] { });
                        return myPageDisplay;
                    }
                    return false;
                }
                );
                MobileHelper.RefreshPage(waitableDriver);
                var assignMentElemet1 = waitableDriver.GetElementByCssSelector("a.text-report-row:contains('Assignment Name: AssignTask State')");
                FrameworkUnitTestAssertion.AssertNotNull(assignMentElemet1, "Fail : 'Test Assignment' not found");
                assignMentElemet1.Click();
                // After clicking the row the condition is the #actions panel gaining
                // ui-panel-open, not a page change.
                waitableDriver.UntilWithoutTimeout(d =>
               {
                   var jsDriver = d as IJavaScriptExecutor;
                   if (jsDriver != null)
                   {
                       var myPageDisplay = (bool)jsDriver.ExecuteScript($"return $('#actions').hasClass('ui-panel-open')", new object[] { });
                       return myPageDisplay;
                   }
                   return false;
               }
                );
                // Exact trimmed-text match on the link 'Fill in Form AssignFormForDateTime'; the
                // doubled braces become single braces in the script.
                var formActionElement = waitableDriver.UntilWithoutTimeout(d => d is IJavaScriptExecutor ? (IWebElement)((IJavaScriptExecutor)d).ExecuteScript($"return $('ul.action-list-items a.ui-link-inherit:visible').filter(function(){{return $.trim($(this).html())=='Fill in Form AssignFormForDateTime'}})[0]", new object[] { }) : null);
                FrameworkUnitTestAssertion.AssertNotNull(formActionElement, "Fail : 'Fill in Form AssignFormForDateTime' not found.");
                formActionElement.Click();
                MobileHelper.WaitForFlowToLoad(waitableDriver);
                MobileHelper.AssertHeaderTitleOfRunEntity(waitableDriver,"Fill in Form AssignFormForDateTime");
                var button = waitableDriver.GetElementById("SilverButton_ff594d22-5474-4498-b3df-3e43bf5d47d3");
                FrameworkUnitTestAssertion.AssertNotNull(button, "Fail : 'Button' not found");
                button.Click();
                FrameworkUnitTestAssertion.AssertNotNull(button, "Fail : 'Button' not clickable");
                MobileHelper.WaitUntilMainPageIsDisplayed(waitableDriver);
                MobileHelper.RefreshPage(waitableDriver);
                // Polls until the AssignTask row is gone. A non-zero jQuery length refreshes the
                // page and returns null, so the next evaluation sees reloaded content; a zero
                // length returns 'closed'. Convert.ToInt32 accepts the long Selenium returns for
                // script numbers. Counts of 1, 1, 0 over three evaluations mean two refreshes and
                // then 'closed'.
                var result =
                    waitableDriver.UntilWithoutTimeout(d =>
                    {
                        var js2Driver = d as IJavaScriptExecutor;
                        if (js2Driver != null)
                        {
                            var value = js2Driver.ExecuteScript($"return $(\"a.text-report-row:contains('Assignment Name: AssignTask State')\").length");
                            var elementCount = Convert.ToInt32(value);
                            if (elementCount != 0)
                            {
                                MobileHelper.RefreshPage(waitableDriver);
                                return null;
                            }
                            else
                            {
                                return "closed";
                            }
                        }
                        return null;
                    });
                // Only the zero-count branch yields a non-null value, so a non-null result means
                // the AssignTask row was no longer listed.
                FrameworkUnitTestAssertion.AssertNotNull(result,"Assignment entity is still present even after assignment is filled.");
            });
        }
    }
    
}
