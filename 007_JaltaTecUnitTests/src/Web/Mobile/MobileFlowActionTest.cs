/*
 * NUnit Selenium tests that drive the mobile portal through its folder tree to flow entities and
 * exercise their run actions. Each test passes a lambda to WebTestRunner.RunMobileTest, which
 * supplies the driver. Inside, a 60-second WebDriverWait is built and handed to
 * MobileFolderTreeCommandHandler and MobileHelper for navigation and assertions. Every test opens
 * the folder container and asserts the search element before walking the tree with an Expand/Click
 * chain ending in Execute. It then selects an entity by id and waits for its action panel before
 * picking an action. RunAssignmentflow holds the entity-run steps shared by the two assignment
 * tests, which then differ in whether they accept the assignment prompt at once or cancel it and
 * reopen the assignment from My Home.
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
    /// <summary>
    /// The fixture keeps no fields; every test builds its own wait and folder handler inside its
    /// RunMobileTest callback, so no state passes between tests.
    /// </summary>
    [TestFixture]
    public class MobileFlowActionTest
    {
        /// <summary>
        /// OneTimeSetUp runs once before any test in this fixture, so the Selenium configuration
        /// check happens a single time rather than per test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Opens the flow through the Run [Advanced] sub-action, expects a second browser window,
        /// switches to it and checks that a known input element is present there.
        /// </summary>
        [Test]
        public void OpenFlowInNewWindowAction()
        {
            WebTestRunner.RunMobileTest(driver =>
            {
                // This wait is what the helpers and extension calls below receive; the window wait
                // further down builds its own five-second one instead.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60)); 
                MobileFolderTreeCommandHandler folderTreeCommandHandler = new MobileFolderTreeCommandHandler(waitableDriver);
                folderTreeCommandHandler.ClickOnFolderContainer();
                MobileHelper.AssertSearchElement(waitableDriver);
                folderTreeCommandHandler.Expand("Unit Tests").Click("Flow Testing").Execute();
                // Fixed entity id handed to the click helper, tying the test to that particular
                // entity under Flow Testing.
                var computerAnalysisEntityId = "5f158635-e8bf-11e4-8023-005056c00008";
                MobileHelper.AssertAndClickOnEntity(waitableDriver, computerAnalysisEntityId);
                MobileHelper.WaitUntilActionPanelGetOpen(waitableDriver, "actions");
                WebMobileTests.AssertAndClickFolderAction(waitableDriver, "Run [Advanced]");
                // The script selects visible links in the sub-action list and keeps the first
                // whose trimmed inner HTML is exactly 'Run Flow In New Window'; the doubled braces
                // in the interpolated string emit single braces in the JavaScript. When nothing
                // matches, [0] is undefined and Selenium hands back null, and a driver without
                // script support also yields null, so the assertion below reports the missing
                // sub-action.
                var subActionElementRunFlowInNewWindow = waitableDriver.UntilWithoutTimeout(d => d is IJavaScriptExecutor ? (IWebElement)((IJavaScriptExecutor)d).ExecuteScript($"return $('ul.sub-action-list-items a.ui-link-inherit:visible').filter(function(){{return $.trim($(this).html())=='Run Flow In New Window'}})[0]", new object[] { }) : null);
                FrameworkUnitTestAssertion.AssertNotNull(subActionElementRunFlowInNewWindow, "Fail : 'Run Flow In New Window' subaction not found");
                subActionElementRunFlowInNewWindow.Click();
                // The handle is read right after the click and before any switch, so it still
                // names the window the click came from.
                string currentWindowHandle = driver.CurrentWindowHandle;
                string newPopUpWindowHandle = null;
                // WebDriverWait.Until throws a timeout exception if the handle count never becomes
                // exactly two within five seconds, so a missing popup or an extra third window
                // fails the test here.
                var wait = new WebDriverWait(driver, new TimeSpan(0, 0, 5));
                wait.Until(d => driver.WindowHandles.Count == 2);
                var windows = driver.WindowHandles;
                // With exactly two handles the loop leaves newPopUpWindowHandle set to the one
                // that differs from the starting window; for handles {A, B} with current A it ends
                // as B.
                foreach (var windowhandle in windows)
                {
                    if (windowhandle != currentWindowHandle)
                    {
                        newPopUpWindowHandle = windowhandle;
                    }
                }
                // Later lookups through waitableDriver act on the popup because that wait was
                // built on this same driver, whose context is switched here.
                driver.SwitchTo().Window(newPopUpWindowHandle);
                //Assert
                var testInputElement = waitableDriver.GetElementById("18e9f77b-3bbc-499a-930d-fbf4a440d543");
                FrameworkUnitTestAssertion.AssertNotNull(testInputElement, "Fail : 'Current user id' not display");
                
            });
        }
     
        /// <summary>
        /// Runs a flow, types 'Test' into its text box, presses Run, then expects an element whose
        /// value is 'Test' and a close button to click.
        /// </summary>
        [Test]
        public void RunFlowWithInputAction()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("Fail : [T-002200] Mobile Portal  - Run Flow With Input Action not working.");
            WebTestRunner.RunMobileTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                MobileFolderTreeCommandHandler folderTreeCommandHandler = new MobileFolderTreeCommandHandler(waitableDriver);
                folderTreeCommandHandler.ClickOnFolderContainer();
                MobileHelper.AssertSearchElement(waitableDriver);
                folderTreeCommandHandler.Expand("Unit Tests").Click("Flow Testing").Execute();
                var simpleFlowId = "2ab484bc-458b-11e5-903b-005056c00008";
                MobileHelper.AssertAndClickOnEntity(waitableDriver, simpleFlowId);
                MobileHelper.WaitUntilActionPanelGetOpen(waitableDriver, "actions");
                MobileHelper.AssertAndClickOnRunActionOfEntity(waitableDriver, "Run Flow");
                // Returns true only once #action-page carries the ui-page-active class; a driver
                // that cannot run scripts gives false instead of throwing, and the result is cast
                // to bool because hasClass returns a boolean.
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
                var textBoxFlowInputElement = waitableDriver.GetElementByCssSelector(".textbox");
                FrameworkUnitTestAssertion.AssertNotNull(textBoxFlowInputElement, "Fail : 'Textbox for name' not found");
                textBoxFlowInputElement.SendKeys("Test");
                // A fixed two-second pause follows the typing, independent of any wait condition,
                // before the Run button is looked up.
                Thread.Sleep(TimeSpan.FromSeconds(2));
                // [value='Run'] matches on the value attribute, so the button is found by its
                // label rather than by an id.
                var runButtonElement = waitableDriver.GetElementByCssSelector("[value='Run']");
                FrameworkUnitTestAssertion.AssertNotNull(runButtonElement, "Fail : 'Run Button' not found");
                runButtonElement.Click();
                FrameworkUnitTestAssertion.AssertNotNull(runButtonElement, "Fail : 'Run Button' not clickable");
                
                // Success after Run is judged by finding an element whose value attribute is
                // 'Test', the text typed above.
                var name = waitableDriver.GetElementByCssSelector("[value='Test']");
                FrameworkUnitTestAssertion.AssertNotNull(name, "Fail : 'Name' don not match");
                var closeButton = waitableDriver.GetElementByCssSelector("[title='close']");
                FrameworkUnitTestAssertion.AssertNotNull(closeButton, "Fail : 'Close Button' not found");
                closeButton.Click();
                FrameworkUnitTestAssertion.AssertNotNull(closeButton, "Fail : 'Close Button' not clickable");
            });
        }

        /// <summary>
        /// The shortest path here: selects the flow, runs it and only checks that the action page
        /// opens with a Run Flow header.
        /// </summary>
        [Test]
        public void RunFlowAction()
        {
            WebTestRunner.RunMobileTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                MobileFolderTreeCommandHandler folderTreeCommandHandler = new MobileFolderTreeCommandHandler(waitableDriver);
                folderTreeCommandHandler.ClickOnFolderContainer();
                MobileHelper.AssertSearchElement(waitableDriver);
                // Goes one level deeper than the Flow Testing tests, into UI Testing, to reach
                // SimpleFlowTest.
                folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("SimpleFlowTest").Execute();
                var simpleFlowId = "7acfb954-a861-11e4-9f9e-005056c00008";
                MobileHelper.AssertAndClickOnEntity(waitableDriver, simpleFlowId);
                MobileHelper.WaitUntilActionPanelGetOpen(waitableDriver, "actions");
                MobileHelper.AssertAndClickOnRunActionOfEntity(waitableDriver, "Run Flow");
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
            });
        }

        /// <summary>
        /// Runs the assignment flow, accepts its prompt at once with the yes button, then presses
        /// the form button with the fixed SilverButton id.
        /// </summary>
        [Test]
        public void RunFlowAndFillAssignment()
        {
            WebTestRunner.RunMobileTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver,TimeSpan.FromSeconds(60));
                MobileFolderTreeCommandHandler folderTreeCommandHandler = new MobileFolderTreeCommandHandler(waitableDriver);
                folderTreeCommandHandler.ClickOnFolderContainer();
                MobileHelper.AssertSearchElement(waitableDriver);
                folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("SimpleFlowTest").Execute();
                // RunAssignmentflow expects the tree to be at SimpleFlowTest already, which is why
                // the Expand/Click chain comes first.
                RunAssignmentflow(waitableDriver);
                var yesButtonElement = waitableDriver.GetElementById("yes_757d9579-95f8-440b-bb8b-0fc224a9829f");
                FrameworkUnitTestAssertion.AssertNotNull(yesButtonElement, "Fail : 'Yes Button' not found");
                yesButtonElement.Click();
                FrameworkUnitTestAssertion.AssertNotNull(yesButtonElement, "Fail : 'Yes Button' not clickable");
                // The same SilverButton id is pressed in RunFlowAndFillAssignmentFromMyHome, where
                // the form is reached from My Home instead.
                var button = waitableDriver.GetElementById("SilverButton_8e5875fb-5b4c-44eb-a1d8-2181ae487fcf");
                FrameworkUnitTestAssertion.AssertNotNull(button, "Fail : 'Button' not found");
                button.Click();
                FrameworkUnitTestAssertion.AssertNotNull(button, "Fail : 'Button' not clickable");
            });
        }

        /// <summary>
        /// Cancels the assignment prompt, climbs back to the root folder, opens My Home and
        /// completes the assignment from its row there.
        /// </summary>
        [Test]
        public void RunFlowAndFillAssignmentFromMyHome()
        {
            WebTestRunner.RunMobileTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                MobileFolderTreeCommandHandler folderTreeCommandHandler = new MobileFolderTreeCommandHandler(waitableDriver);
                folderTreeCommandHandler.ClickOnFolderContainer();
                MobileHelper.AssertSearchElement(waitableDriver);
                folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("SimpleFlowTest").Execute();
                RunAssignmentflow(waitableDriver);
                // The cancel button shares its id suffix with the yes button in
                // RunFlowAndFillAssignment, so both tests act on the same prompt.
                var noButtonElement = waitableDriver.GetElementById("cancelButton_757d9579-95f8-440b-bb8b-0fc224a9829f");
                FrameworkUnitTestAssertion.AssertNotNull(noButtonElement, "Fail : 'NO Button' not found");
                noButtonElement.Click();
                FrameworkUnitTestAssertion.AssertNotNull(noButtonElement, "Fail : 'No Button' not clickable");
                MobileHelper.WaitUntilMainPageIsDisplayed(waitableDriver);
                MobileHelper.CheckAndClickFolderButton(waitableDriver);
                MobileHelper.WaitUntilLeftFolderPanelGetOpen(waitableDriver, "folder");
                // Two back steps climb the tree; the assertion between them confirms Unit Tests is
                // the expanded level after the first, and the search element after the second
                // marks the root where My Home is listed.
                MobileHelper.ClickonBackButton(waitableDriver);
                MobileHelper.AssertExpandedFolderElement(waitableDriver, "Unit Tests");
                MobileHelper.ClickonBackButton(waitableDriver);
                MobileHelper.AssertSearchElement(waitableDriver);
                var myHomeFolderElement = waitableDriver.GetElementByCssSelector("[data-folder-name='My Home']");
                FrameworkUnitTestAssertion.AssertNotNull(myHomeFolderElement, "Fail : 'My Home' not found");
                myHomeFolderElement.Click();
                MobileHelper.WaitUntilLeftFolderPanelIsClosed(waitableDriver, "folder");
                // The page is refreshed after opening My Home, before the assignment row is
                // searched for by the text it contains.
                MobileHelper.RefreshPage(waitableDriver);
                var testAssignmentElement = waitableDriver.GetElementByCssSelector("a.text-report-row:contains('Assignment Name: TestAssignment State')");
                FrameworkUnitTestAssertion.AssertNotNull(testAssignmentElement, "FAil : 'Test Assignment' not found");
                testAssignmentElement.Click();
                // Same filter technique as the sub-action lookup, here over the top-level action
                // list and matching the exact text 'Fill in Form AssignedForm'.
                var formActionElement = waitableDriver.UntilWithoutTimeout(d => d is IJavaScriptExecutor ? (IWebElement)((IJavaScriptExecutor)d).ExecuteScript($"return $('ul.action-list-items a.ui-link-inherit:visible').filter(function(){{return $.trim($(this).html())=='Fill in Form AssignedForm'}})[0]", new object[] { }) : null);
                FrameworkUnitTestAssertion.AssertNotNull(formActionElement, "Fail : 'Fill in Form AssignedForm' not found.");
                formActionElement.Click();
                MobileHelper.WaitForFlowToLoad(waitableDriver);
                var button = waitableDriver.GetElementById("SilverButton_8e5875fb-5b4c-44eb-a1d8-2181ae487fcf");
                FrameworkUnitTestAssertion.AssertNotNull(button, "Fail : 'Button' not found");
                button.Click();
                FrameworkUnitTestAssertion.AssertNotNull(button, "Fail : 'Button' not clickable");
            });
        }

        /// <summary>
        /// Shared by both assignment tests: selects the assignment flow entity, runs it and waits
        /// for the action page with a Run Flow header. Callers must have walked the tree to the
        /// folder holding that entity first, and they continue on the page this leaves open.
        /// </summary>
        public static void RunAssignmentflow(WebDriverWait waitableDriver)
        {
            var assignmenflowId = "984494fa-467c-11e5-9072-005056c00008";
            MobileHelper.AssertAndClickOnEntity(waitableDriver, assignmenflowId);
            MobileHelper.WaitUntilActionPanelGetOpen(waitableDriver, "actions");
            MobileHelper.AssertAndClickOnRunActionOfEntity(waitableDriver, "Run Flow");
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
        }

    }
}
