/*
 * Opens the "closeButton" flow from the "Unit Tests/UI Testing" folder in its designer, maximises
 * the browser, and checks that the page then needs no scrolling. The flow's entityid, read from
 * the DOM, ties the list item to its title bar and its "Edit Flow" menu entry. Custom waits gate
 * each step: the Silverlight flag before clicking Edit, a non-zero designer host height before
 * resizing, and a viewport-versus-document comparison. Unlike the earlier waits, the last one is
 * expected to end with null.
 */
using System;
using NUnit.Framework;
using OpenQA.Selenium.Firefox;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Internal;
using OpenQA.Selenium.Support.Events;


namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
    class PortalResizeTest
    {
        [OneTimeSetUp]
        public void Init()
        {

            WebTestsHelper.CheckIfSelenimumIsConfigured();

        }

        [Test]
        public void OpenDesignerMaximiseBrowserPortalResizeTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                
                FolderTreeCommandHandler treecommands = new FolderTreeCommandHandler(driver);

                treecommands.Expand("Unit Tests").Expand("UI Testing").Click("CloseButton").Execute();

                // Walks up from the span labelled 'closeButton' to its enclosing table and then
                // that table's div, whose entityid attribute identifies the flow.
                string entityId = wait.UntilWithoutTimeout(d => d is IJavaScriptExecutor ? (string)((IJavaScriptExecutor)d).ExecuteScript("return $('span').filter(function(){return $.trim($(this).html())=='closeButton'}).closest('table').closest('div').attr('entityid')") : null);

                FrameworkUnitTestAssertion.AssertNotNull(entityId,"Unable to find entityId");

                // The title bar id is designerTitleBar_ followed by the entityid, for example
                // designerTitleBar_42 for entityid 42.
                var designerTreeActionLink = wait.UntilWithoutTimeout(d => d is IJavaScriptExecutor ? (IWebElement)((IJavaScriptExecutor)d).ExecuteScript(string.Format("return $('tr #designerTitleBar_{0}')[0]", entityId)) : null);

                FrameworkUnitTestAssertion.AssertNotNull(designerTreeActionLink, "Unable to find Action Link.");
                designerTreeActionLink.Click();

                // The filter body is passed as argument {1} instead of being written into the
                // format string, because its literal braces would otherwise be read as format
                // placeholders.
                var designerEditActionLink = wait.UntilWithoutTimeout(d => d is IJavaScriptExecutor ? (IWebElement)((IJavaScriptExecutor)d).ExecuteScript(string.Format("return $('ul.menu-holder-base').find('li[entityId={0}]').find('span').filter(function(){1})[0]", entityId, "{return $.trim($(this).html())=='Edit Flow'}")) : null);

                FrameworkUnitTestAssertion.AssertNotNull(designerEditActionLink, "Unable to find Run Flow Action Link.");

                // Clicking Edit before Welnotec.SLInitialized is true can fail to open the
                // designer, so this wait comes first. A false flag returns null and keeps the wait
                // polling.
                var checkSLPlugInInitialized = wait.UntilWithoutTimeout(d =>
                {

                    if (d is IJavaScriptExecutor)
                    {
                        var response = ((IJavaScriptExecutor)d).ExecuteScript("return Welnotec.SLInitialized");
                        // Only a real boolean true counts; a missing flag or any non-bool value
                        // makes the lambda return null.
                        if (response is bool && (bool)response)
                        {
                            return response;
                        }
                        else
                        {
                            return null;
                        }

                    }
                    else
                        return null;
                });

                FrameworkUnitTestAssertion.AssertNotNull(checkSLPlugInInitialized, "Silverlight plugin is not loaded yet.");

                designerEditActionLink.Click();

                var slControl = wait.UntilWithoutTimeout(d =>
                {

                    if (d is IJavaScriptExecutor)
                    {
                        // Convert.ToInt32 turns a null result into 0, so a missing host and a
                        // zero-height host both keep the wait going until the designer has
                        // rendered.
                        var response = ((IJavaScriptExecutor)d).ExecuteScript("return $('#silverlightControlHost').height()");
                        if (Convert.ToInt32(response) > 0)
                        {
                            return response;
                        }
                        else
                        {
                            return null;
                        }

                    }
                    else
                        return null;
                });

                FrameworkUnitTestAssertion.AssertNotNull(slControl, "Edit flow Designer is not found");


                driver.Manage().Window.Maximize();

                var scrollBar = wait.UntilWithoutTimeout(d =>
               {
                   if (d is IJavaScriptExecutor)
                   {
                       // docHeight and docWidth hold the window (viewport) size; winHeight and
                       // winWidth hold the document size.
                       var docHeight = ((IJavaScriptExecutor)d).ExecuteScript("return $(window).height()");
                       var docWidth = ((IJavaScriptExecutor)d).ExecuteScript("return $(window).width()");
                       var winHeight = ((IJavaScriptExecutor)d).ExecuteScript("return $(document).height()");
                       var winWidth = ((IJavaScriptExecutor)d).ExecuteScript("return $(document).width()");

                       // A non-null result needs overflow on both axes: a 900x1600 viewport with a
                       // 1200x1700 document returns 900 and fails the test, while a 1200x1500
                       // document returns null.
                       if (Convert.ToInt32(docHeight) < Convert.ToInt32(winHeight) && Convert.ToInt32(docWidth) < Convert.ToInt32(winWidth))
                       {
                           return docHeight;
                       }
                       else
                       {
                           return null;
                       }
                   }
                   else
                       return null;
               });

                // Passes only when the wait yields null, meaning the document did not exceed the
                // viewport in both height and width.
                FrameworkUnitTestAssertion.AssertIsNull(scrollBar, "scroll bar is present");

            });
        }
    }
}
