/*
 * Checks in a mobile session that the navigation arrow in the Move To folder picker is drawn both
 * the first time the picker opens and after it is closed and opened again. It expands Unit Tests
 * and UI Testing in the folder tree and opens the first link in the folder view. It then walks
 * through Manage and Move To and reads the computed border-style of the first ins element in the
 * picker, expecting solid. Two private helpers poll a jQuery script through the shared
 * WebDriverWait: one builds the script for a named action link, and the other runs a script given
 * by the caller.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System.Threading;

namespace JaltaTec.UnitTests.Web.Mobile
{
    [TestFixture]
    internal class MobileNavigationArrowOnFolderTreeTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void CheckArrowOnFolderTreeTest()
        {
            WebTestRunner.RunMobileTest(driver =>
            {
                // One wait with a 60-second timeout is shared by the handler, the helpers and the
                // private lookups.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                MobileFolderTreeCommandHandler handler = new MobileFolderTreeCommandHandler(waitableDriver);
                handler.ClickOnFolderContainer();
                MobileHelper.AssertSearchElement(waitableDriver);
                handler.Expand("Unit Tests").Expand("UI Testing").Click("CloseButton").Execute();
                // The first link in the report viewer data is the item whose actions panel is
                // opened.
                IWebElement folderView = waitableDriver.GetElementByCssSelector("div.reportViewerData a:first");
                FrameworkUnitTestAssertion.AssertNotNull(folderView, "Fail : action not found on Page.");
                folderView.Click();
                MobileHelper.WaitUntilActionPanelGetOpen(waitableDriver, "actions");
                
                IWebElement manageLink = FindManageLink(waitableDriver, "Manage");
                manageLink.Click();

                IWebElement moveTo = FindManageLink(waitableDriver, "Move To");
                moveTo.Click();

                // The arrow is the first ins inside a picker row. The script returns that DOM
                // node, which arrives as an IWebElement once it exists.
                IWebElement navigationArrow = WaitFroElementLoad(waitableDriver, "return $('.SP-Content ul li div ins:first')[0]");
                FrameworkUnitTestAssertion.AssertNotNull(navigationArrow, "Navigation arrow still loading on folder view");
                // Visibility is judged by the computed border-style. The as-cast gives null for a
                // non-string result, and null then fails the solid comparison.
                var borderStyle = driver.ExecuteScript("return $('.SP-Content ul li div ins:first').css('border-style');") as string;

                FrameworkUnitTestAssertion.Assert(borderStyle == "solid",
                    "Failed : Navigation arrow not visible on folder view on first time load." +
                    string.Format("Expected: 'solid' getting: {0}", borderStyle));

                /* click on Close button on move page */ 
                IWebElement closeButton = WaitFroElementLoad(waitableDriver, "return $('#dec-cancel-button')[0]");
                FrameworkUnitTestAssertion.AssertNotNull(closeButton, "close button not found on page");
                closeButton.Click();
                // A one-second pause after closing the Move To page, before the folder view link
                // is polled for again.
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));

                /* Wait to become action visible and clickable */
                IWebElement folderView1 = WaitFroElementLoad(waitableDriver, "return $('div.reportViewerData a:first')[0]");
                FrameworkUnitTestAssertion.AssertNotNull(folderView1, "Failed : action is not get visible.");
                folderView1.Click();
                MobileHelper.WaitUntilActionPanelGetOpen(waitableDriver, "actions");
                Thread.Sleep(TimeSpan.FromSeconds(1));

                // Manage is not clicked again here. The Move To script only matches visible links,
                // so polling continues until that link is shown.
                IWebElement moveTo1 = FindManageLink(waitableDriver, "Move To");
                moveTo1.Click();
                
                IWebElement navigationArrow1 = WaitFroElementLoad(waitableDriver, "return $('.SP-Content ul li div ins:first')[0]");
                FrameworkUnitTestAssertion.AssertNotNull(navigationArrow1, "Navigation arrow still loading on folder view.");
                var borderStyle1 = driver.ExecuteScript("return $('.SP-Content ul li div ins:first').css('border-style');") as string;

                // Repeats the border-style check after the reopen, which is the second case this
                // test covers.
                FrameworkUnitTestAssertion.Assert(borderStyle1 == "solid",
                    string.Format("Failed : Navigation arrow not visible on folder view after reload same page."));
            }
                );
        }

        /// <summary>
        /// Maps the two supported captions to a jQuery script and polls it until it returns an
        /// element. For Manage, it keeps the span whose own text, with child elements stripped from
        /// a clone, trims to Manage, and returns its enclosing anchor. For Move To, it matches a
        /// visible sub-action link by its trimmed HTML. The scripts are verbatim strings with
        /// doubled braces, and string.Format turns {{return ...}} into {return ...}, the function
        /// body JavaScript expects.
        /// </summary>
        private IWebElement FindManageLink(WebDriverWait waitableDriver, string elementText)
        {
            IWebElement element;
            string script = string.Empty;
            if (elementText == "Manage")
            {
                script =
                     @"return $('ul.action-list-items a.ui-collapsible-heading-toggle span').filter(function(){{return $.trim($(this).clone().children().remove().end().text())=='Manage'}}).parents('a')[0]";
            }
            else if (elementText == "Move To")
            {
                script =
                                    @"return $('ul.sub-action-list-items a.ui-link-inherit:visible').filter(function(){{return $.trim($(this).html())=='Move To'}})[0]";
            }
            element = waitableDriver.UntilWithoutTimeout<IWebElement>(
             d =>
             {
                 IJavaScriptExecutor js = d as IJavaScriptExecutor;
                 return js != null ? (IWebElement)js.ExecuteScript(string.Format(script)) : null;
             }
 );
            // Fails the test with the caption in the message if no element came back.
            FrameworkUnitTestAssertion.AssertNotNull(element, string.Format("{0} link not found", elementText));
            return element;
        }

        /// <summary>
        /// Same polling as FindManageLink, but it runs the caller's script as is, without
        /// string.Format, so scripts passed here must use single braces.
        /// </summary>
        private IWebElement WaitFroElementLoad(WebDriverWait waitableDriver, string script)
        {
            IWebElement element1;
            element1 = waitableDriver.UntilWithoutTimeout<IWebElement>(
                d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    // A null result, or a driver that cannot run scripts, makes the predicate
                    // return null, so polling continues.
                    return js != null ? (IWebElement)js.ExecuteScript(script) : null;
                }
                    );
            return element1;
        }
    }
}
