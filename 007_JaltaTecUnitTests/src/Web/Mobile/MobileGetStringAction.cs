/*
 * Runs an API flow through its "Run using REST" integration sub-action on the mobile web UI and
 * ends with the driver switched to the window that submitting the form opens. After the one-time
 * Selenium configuration check, the test navigates the folder tree to "API Test" and opens the
 * entity's action panel. It goes through "Run [Advanced]" and "Integration", fills the
 * input-parameters text box and clicks OK. All element lookups share one 60-second WebDriverWait,
 * and only the window check uses its own shorter wait.
 */
namespace JaltaTec.UnitTests.Web.Mobile
{
    using System;

    using JaltaTec.UnitTests.Web.Extenders;

    using TorveNor.Utilities.FrameworkUnitTests;

    using NUnit.Framework;

    using OpenQA.Selenium;
    using OpenQA.Selenium.Remote;
    using OpenQA.Selenium.Support.UI;

    [TestFixture]
    public class MobileGetStringAction
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        /// <summary>
        /// Run Flow using REST
        /// </summary>
        [Test]
        public void RunFlowUsingRest()
        {
            WebTestRunner.RunMobileTest
                (driver =>
                     {
                         WebDriverWait wait;
                         // Every helper and extender lookup in this test reuses the 60-second wait
                         // created here.
                         wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                         var menu = new MobileFolderTreeCommandHandler(wait);
                         menu.ClickOnFolderContainer();

                         // check search element
                         MobileHelper.AssertSearchElement(wait);

                         // navigate to expected folder
                         menu.Expand("Unit Tests")
                         .Expand("Flow Testing")
                         .Click("API Test")
                         .Execute();

                         //Wait for Panel to Close
                         MobileHelper.WaitUntilLeftFolderPanelIsClosed(wait, "folder");

                         // check element of Browse Data Actions
                         var runEntityGuid = "6dcdb559-e77a-11e4-939c-902b34b816c8";
                         //Assert and Click on Entity i-e Get Users Action
                         MobileHelper.AssertAndClickOnEntity(wait, runEntityGuid);
                         //Wait Until Action Panel get Open
                         MobileHelper.WaitUntilActionPanelGetOpen(wait, "actions");
                         //Assert and Click Action Folder i-e Run[Advanced] 
                         MobileHelper.AssertAndClickFolderAction(wait, "Run [Advanced]");

                         // check element of Integration Sub_Action
                         var integrationSubAction = WebDriverExtender.GetElementByCssSelector(wait, "div#actions span.ui-btn-text:contains('Integration')");
                         FrameworkUnitTestAssertion.AssertNotNull(integrationSubAction, "Fail : 'Integration' Action not found");
                         //Click on Integration SubAction 
                         integrationSubAction.Click();

                         // Waits for the sub-action list opened by the "Integration" click. The
                         // script returns the first visible link whose trimmed inner HTML equals
                         // "Run using REST", or null while none matches.
                         var runUsingRestSubAction = wait.UntilWithoutTimeout(d =>
                         {
                             var javaScriptExecutor = d as IJavaScriptExecutor;
                             return javaScriptExecutor != null ? (IWebElement)javaScriptExecutor.ExecuteScript(string.Format(@"return $('ul.sub-action-list-items a.ui-link-inherit:visible').filter(function(){{return $.trim($(this).html())=='{0}'}})[0]", "Run using REST")) : null;
                         });

                         FrameworkUnitTestAssertion.AssertNotNull(runUsingRestSubAction, "Fail : 'Run using REST' subaction not found.");

                         runUsingRestSubAction.Click();

                         //Wait for Page to Display
                         MobileHelper.WaitForPageToDisplayAfterClickingAction(wait);
                         // asserting run using rest page
                         MobileHelper.AssertHeaderTitleOfRunEntity(wait, "Run using REST");

                         //Locate and Assert Inputparameters Label
                         var inputTextLabel = WebDriverExtender.GetElementByCssSelector(wait, "div.GSAH-label:contains('Input parameters')");
                         FrameworkUnitTestAssertion.AssertNotNull(inputTextLabel, "Fail : 'Title' label missing");
                         //Locate and Input Parameters
                         var inputTextBoxLong = WebDriverExtender.GetElementById(wait, "longtext");
                         FrameworkUnitTestAssertion.AssertNotNull(inputTextBoxLong, "Fail : 'Input Parameters TextBox' missing");
                         // Types a sample address into the long-text input parameter before the
                         // form is submitted.
                         inputTextBoxLong.SendKeys("test@mail.example");
                         //Locate and Assert OkButton
                         var okBtn = WebDriverExtender.GetElementById(wait, "btOKdcdb559e77a11e4939c902b34b816c8");
                         FrameworkUnitTestAssertion.AssertNotNull(okBtn, "Fail : 'OK Button' missing");
                         okBtn.Click();

                         // Switch to the new window
                         var windowHandle = driver.CurrentWindowHandle;
                         // Stays null until the loop below finds a handle other than the starting
                         // one.
                         string secondWindowHandle = null;
                         // Wait until the second window appears
                         var wait1 = new WebDriverWait(driver, new TimeSpan(0, 0, 5));
                         // This is a separate five-second wait. If the handle count never reaches
                         // exactly two, Until throws WebDriverTimeoutException and the test fails
                         // here rather than after the 60-second default.
                         wait1.Until(d => driver.WindowHandles.Count == 2);
                         var allWindows = driver.WindowHandles;
                         // CurrentWindowHandle still names the window the driver was focused on.
                         // With exactly two handles, the loop therefore leaves the other one in
                         // secondWindowHandle.
                         foreach (var w in allWindows)
                         {
                             if (w != windowHandle)
                             {
                                 secondWindowHandle = w;
                             }
                         }

                         // After this switch, any further driver calls act on the new window
                         // instead of the mobile page.
                         driver.SwitchTo().Window(secondWindowHandle);
                     });
        }
    }
}
