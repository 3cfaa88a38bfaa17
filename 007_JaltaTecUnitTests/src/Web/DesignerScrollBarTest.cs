/*
 * Drives a browser test that opens the flow designer in a 1075x700 window, maximises the window
 * and then checks the page for a vertical scroll bar. Each step polls the page through jQuery
 * scripts run by IJavaScriptExecutor inside wait.UntilWithoutTimeout, and each lookup feeds the
 * next. The flow's entity id picks its title bar and its menu entry, and the designer is opened
 * only after the page reports its SLInitialized flag as true. One 60-second WebDriverWait paces
 * all of these polls, and the last check asserts that the scroll-bar condition comes back null.
 */
using System;
using System.Drawing;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Support.UI;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using TorveNor;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium.Firefox;
using TestHelper = JaltaTec.UnitTests.Web.WebTestsHelper;

namespace JaltaTec.UnitTests.Web{
    /// <summary>
    /// NUnit fixture with a single browser test; the class holds no state, so the test builds its
    /// own wait and folder tree handler inside the delegate.
    /// </summary>
    [TestFixture]
    internal class DesignerScrollBarTest{
        /// <summary>
        /// NUnit runs this once before any test in the fixture, so CheckIfSelenimumIsConfigured is
        /// called ahead of every browser step.
        /// </summary>
        [OneTimeSetUp]
        public void Init(){
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// First set a browser window size which is smaller than the maximised window size.
        /// After opening the designer, maximise the browser window and check that the scroll bar is removed successfully.
        /// </summary>
        [Test]
        public void OpenDesignerMaximiseBrowserPortalResizeTest(){
            // The whole test is a delegate that WebTestRunner.LoginUserAndRunTest calls with a
            // RemoteWebDriver; every wait and script below works through that driver.
            WebTestRunner.LoginUserAndRunTest(delegate(RemoteWebDriver driver){
                                                  // One 60-second wait object is reused by every
                                                  // UntilWithoutTimeout poll in the delegate.
                                                  var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                                                  // Called before any browser work, so the steps after
                                                  // it run only if this call returns normally.
                                                  FrameworkUnitTestAssertion.AssertTestMissing("Inavalid test, checks the scroll bar on the Flow Designer");

                                                  //go to edit window in designer
                                                  var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);

                                                  //set browser window size
                                                  driver.Manage().Window.Size = new Size(1075, 700);

                                                  //open existing flow to edit later
                                                  folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("CloseButton").Execute();

                                                  // Finds the span whose trimmed inner HTML is exactly
                                                  // 'closeButton', climbs to its nearest table and
                                                  // then to that table's nearest div, and reads the
                                                  // div's entityid attribute. A missing attribute
                                                  // comes back from the script as null, so `as string`
                                                  // yields null and the poll repeats. In the verbatim
                                                  // interpolated string, {{ and }} become the literal
                                                  // braces of the JavaScript function.
                                                  var entityId = wait.UntilWithoutTimeout(d =>
                                                                                              {
                                                                                                  var jsExe = d as IJavaScriptExecutor;
                                                                                                  return jsExe?.ExecuteScript($@"return $('span').filter(function(){{return $.trim($(this).html())=='closeButton'}}).closest('table').closest('div').attr('entityid')") as string;
                                                                                              });

                                                  // The entity id is spliced into the next two
                                                  // selectors, so it has to be present before they
                                                  // run.
                                                  FrameworkUnitTestAssertion.AssertNotNull(entityId, "Unable to find entityId");

                                                  // Looks inside a table row for the element whose id
                                                  // is designerTitleBar_ plus the entity id; for an id
                                                  // of 42 the selector is 'tr #designerTitleBar_42'.
                                                  // jQuery's [0] hands back the raw DOM element, which
                                                  // Selenium maps to an IWebElement, or undefined,
                                                  // which becomes null and keeps the poll going.
                                                  var btnOpenDesigner = wait.UntilWithoutTimeout(d =>
                                                                                                 {
                                                                                                     var jsExe = d as IJavaScriptExecutor;
                                                                                                     return jsExe?.ExecuteScript($@"return $('tr #designerTitleBar_{entityId}')[0]") as IWebElement;
                                                                                                 });
                                                  
                                                  FrameworkUnitTestAssertion.AssertNotNull(btnOpenDesigner, "Unable to find Action Link.");
                                                  // The click comes before the menu lookup below,
                                                  // which polls until an entry for this entity id
                                                  // appears.
                                                  btnOpenDesigner.Click();


                                                  // Within ul.menu-holder-base it narrows to the li
                                                  // whose entityId attribute matches, then to the span
                                                  // reading exactly 'Edit Flow'. The element is found
                                                  // here but only clicked later, once the
                                                  // SLInitialized flag is set.
                                                  var btnRunFlow = wait.UntilWithoutTimeout(d =>
                                                                                            {
                                                                                                var jsExe = d as IJavaScriptExecutor;
                                                                                                return jsExe?.ExecuteScript($@"return $('ul.menu-holder-base').find('li[entityId={entityId}]').find('span').filter(function(){{return $.trim($(this).html())=='Edit Flow'}})[0]") as IWebElement;
                                                                                            });

                                                  FrameworkUnitTestAssertion.AssertNotNull(btnRunFlow, "Unable to find Run Flow Action Link.");

                                                  // Silverlight loaded
                                                  var isSilverlightLoaded = wait.UntilWithoutTimeout(d =>
                                                                                                     {
                                                                                                         // If the page reports no SLInitialized value, the
                                                                                                         // wait polls again.
                                                                                                         var jsExe = d as IJavaScriptExecutor;
                                                                                                         if (jsExe != null){
                                                                                                             var sldExecScript = jsExe.ExecuteScript("return Welnotec.SLInitialized");
                                                                                                             // Only a boolean true ends the poll; false, or a
                                                                                                             // result that is not a boolean, returns null and the
                                                                                                             // wait tries again.
                                                                                                             if (sldExecScript is bool && (bool) sldExecScript){
                                                                                                                 return sldExecScript;
                                                                                                             }
                                                                                                             return null;
                                                                                                         }
                                                                                                         return null;
                                                                                                     });
                                                  FrameworkUnitTestAssertion.AssertNotNull(isSilverlightLoaded, "Silverlight plugin is not loaded yet.");

                                                  // Opening the editor is held back until the
                                                  // SLInitialized flag is true, so the designer opens
                                                  // on a page that reports itself initialised.
                                                  btnRunFlow.Click();

                                                  //check that designer is opened
                                                  var designerWindow = wait.UntilWithoutTimeout(d =>
                                                                                                {
                                                                                                    var jsExe = d as IJavaScriptExecutor;
                                                                                                    if (jsExe != null){
                                                                                                        // jQuery's height() is undefined when
                                                                                                        // #silverlightControlHost does not exist, and
                                                                                                        // Selenium returns that as null.
                                                                                                        // Convert.ToInt32(null) is 0, so a missing host and
                                                                                                        // a zero-height host both keep the poll going. A
                                                                                                        // height of, say, 450 ends the poll and becomes
                                                                                                        // designerWindow.
                                                                                                        var designerWindowHeight = jsExe.ExecuteScript($@"return $('#silverlightControlHost').height()");
                                                                                                        if (Convert.ToInt32(designerWindowHeight) > 0) {
                                                                                                            return designerWindowHeight;
                                                                                                        }
                                                                                                        return null;
                                                                                                    }
                                                                                                    return null;
                                                                                                });
                                                  FrameworkUnitTestAssertion.AssertNotNull(designerWindow, "Edit flow Designer is not found");

                                                  //maximise browser window
                                                  driver.Manage().Window.Maximize();


                                                  //check vertical scroll bar on browser window
                                                  var verticalScrollBar = wait.UntilWithoutTimeout(d =>
                                                                                                   {
                                                                                                       var jsExe = d as IJavaScriptExecutor;
                                                                                                       if (jsExe != null){
                                                                                                           // All four readings are taken in the same poll, so
                                                                                                           // they describe one layout state after the maximise.
                                                                                                           var windowHeight = jsExe.ExecuteScript($@"return $(window).height()");
                                                                                                           var documentWidth = jsExe.ExecuteScript($@"return $(document).width()");
                                                                                                           var documentHeight = jsExe.ExecuteScript($@"return $(document).height()");
                                                                                                           // The inner window width includes a vertical scroll
                                                                                                           // bar, so it is larger than the document width only
                                                                                                           // while a scroll bar is shown.
                                                                                                           var documentWidth2 = jsExe.ExecuteScript($@"return window.innerWidth");
                                                                                                           

                                                                                                           // A scroll bar is judged present only when the
                                                                                                           // content is taller than the window and the inner
                                                                                                           // width exceeds the document width. For example, a
                                                                                                           // window height of 650 against a document height of
                                                                                                           // 900, with a document width of 1058 under an inner
                                                                                                           // width of 1075, returns 650. If after maximising
                                                                                                           // the document height no longer exceeds the window
                                                                                                           // height, the condition fails and the poll returns
                                                                                                           // null and polls again.
                                                                                                           if ((Convert.ToInt32(windowHeight) < Convert.ToInt32(documentHeight)) && (Convert.ToInt32(documentWidth) < Convert.ToInt32(documentWidth2))){
                                                                                                               return windowHeight;
                                                                                                           }
                                                                                                           return null;
                                                                                                       }
                                                                                                       return null;
                                                                                                   });

                                                  // Passes only when the scroll-bar condition above
                                                  // never held, so the wait ended with null rather
                                                  // than a window height.
                                                  FrameworkUnitTestAssertion.AssertIsNull(verticalScrollBar, "scroll bar is present");
                                              });
        }
    }
}
