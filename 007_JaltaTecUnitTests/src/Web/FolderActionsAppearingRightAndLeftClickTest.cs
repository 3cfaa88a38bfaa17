/*
 * Opens the "System" folder in the folder tree, right-clicks the "Unit Tests" tile in the content
 * area, then selects "Unit Tests" in the tree and opens its action menu through the expand
 * triangle. The test passes when the right click leaves the "System information" heading in place
 * and the tree menu shows "Add Designer SubFolder". Each element is found by a jQuery script
 * inside a wait and asserted non-null before use.
 */
using System;
using NUnit.Framework;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;


namespace JaltaTec.UnitTests.Web
{
     [TestFixture]
    class FolderActionsAppearingRightAndLeftClickTest
    {
         [OneTimeSetUp]
         public void Init()
         {
             
             WebTestsHelper.CheckIfSelenimumIsConfigured();

         }
         
         [Test]
         public void CheckFolderActionsAppearingOnRightAndLeftClickAreSame()
         {
            
             WebTestRunner.LoginUserAndRunTest(driver =>
                 {
                     driver.Manage().Window.Maximize();

                     var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                     FolderTreeCommandHandler treecommands = new FolderTreeCommandHandler(wait,driver);
                     treecommands.Click("System").Execute();
                     // Matches the tile by trimmed inner HTML, so surrounding whitespace is
                     // ignored; [0] on an empty jQuery set gives undefined, which comes back as
                     // null and fails the assertion below.
                     var response = wait.UntilWithoutTimeout(d => d is IJavaScriptExecutor ? (IWebElement)((IJavaScriptExecutor)d).ExecuteScript("return $('span.Action-text-center p').filter(function(){return $.trim($(this).html())=='Unit Tests'})[0]") : null);
                     FrameworkUnitTestAssertion.AssertNotNull(response, "Unable to find unit test folder.");

                     //check on right click
                     var action = new OpenQA.Selenium.Interactions.Actions(driver);
                     action.MoveToElement(response).ContextClick(response).Build().Perform();
                   
                               
                     // Found only if the "System information" section is still shown, meaning the
                     // right click did not navigate away from the System folder view.
                     var systemInformation = wait.UntilWithoutTimeout(d => d is IJavaScriptExecutor ? (IWebElement)((IJavaScriptExecutor)d).ExecuteScript("return $('section.SilverPartSection h3').filter(function(){return $.trim($(this).html())=='System information'})[0]") : null);
                     FrameworkUnitTestAssertion.AssertNotNull(systemInformation, "after right click on folder,navigation happen.");

                     treecommands = new FolderTreeCommandHandler(wait, driver);
                     treecommands.Click("Unit Tests").Execute();

                     // Targets the triangle inside the currently selected tree node, so it relies
                     // on the click above having selected "Unit Tests".
                     var unifiedExpandButton = wait.UntilWithoutTimeout(d => d is IJavaScriptExecutor ? (IWebElement)((IJavaScriptExecutor)d).ExecuteScript("return $('div.jstree-selected a em.triangle')[0]") : null);
                     FrameworkUnitTestAssertion.AssertNotNull(unifiedExpandButton, "Unable to find  folder.");
                     unifiedExpandButton.Click();

                     // The :visible filter limits the match to a menu that is actually open.
                     var addDesignerSubFolderDisplay = wait.UntilWithoutTimeout(d => d is IJavaScriptExecutor ? (IWebElement)((IJavaScriptExecutor)d).ExecuteScript("return $('div.menu-container:visible a span').filter(function(){return $.trim($(this).html())=='Add Designer SubFolder'})[0]") : null);
                     FrameworkUnitTestAssertion.AssertNotNull(addDesignerSubFolderDisplay,  "Actions are not same.");

                 });
         }
    }
}
