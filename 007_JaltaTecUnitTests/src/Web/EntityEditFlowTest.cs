/*
 * Browser test that opens the CloseButton item in the folder tree, switches to Folder View and
 * opens the flow editor from the Edit Flow action. It passes once the editor host has a positive
 * height. Every element is found by polling one 60-second wait with jQuery scripts. The Edit Flow
 * link is located first but is clicked only after the page sets its SLInitialized flag to true,
 * and the height poll runs only after that click.
 */
using System;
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
    [TestFixture]
    internal class EntityEditFlowTest{
        /// <summary>
        /// NUnit runs this once before the fixture's test, calling CheckIfSelenimumIsConfigured
        /// first.
        /// </summary>
        [OneTimeSetUp]
        public void Init(){
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void EditFlow(){
            // The test runs as a delegate that WebTestRunner.LoginUserAndRunTest calls with a
            // RemoteWebDriver.
            WebTestRunner.LoginUserAndRunTest(delegate(RemoteWebDriver driver){
                                                  var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                                                  var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                                                  
                                                  //Go to closeButton flow
                                                  folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("CloseButton").Execute();

                                                  // Looks up the entityid of the div around the table
                                                  // holding the span that reads exactly 'closeButton'.
                                                  // The doubled braces in the interpolated string
                                                  // produce the single braces of the JavaScript
                                                  // function.
                                                  var entityId = wait.UntilWithoutTimeout(d =>
                                                                                          {
                                                                                              var jsExe = d as IJavaScriptExecutor;
                                                                                              return jsExe?.ExecuteScript($@"return $('span').filter(function(){{return $.trim($(this).html())=='closeButton'}}).closest('table').closest('div').attr('entityid')") as string;
                                                                                          });

                                                  // Go to Folder view
                                                  var folderViewButton = wait.UntilWithoutTimeout(d =>
                                                      {
                                                          // Matches an anchor inside #SubPages-CNT
                                                          // div.CurrentFolderItems whose trimmed HTML is
                                                          // 'Folder View'; it is clicked before the Edit Flow
                                                          // link is searched for in .reportActions.
                                                          var jsExe = d as IJavaScriptExecutor;
                                                          return jsExe?.ExecuteScript(
                                                              $@"return $('#SubPages-CNT div.CurrentFolderItems a').filter(function(){{return $.trim($(this).html())=='Folder View'}})[0]") as IWebElement;
                                                      });
                                                  folderViewButton.Click();


                                                  // Only the first span reading exactly 'Edit Flow'
                                                  // under .reportActions ul li a is taken, since the
                                                  // jQuery result is indexed with [0].
                                                  var editFlowBtn = wait.UntilWithoutTimeout(d =>
                                                      {
                                                          var jsExe = d as IJavaScriptExecutor;
                                                          return jsExe?.ExecuteScript($@"return $('.reportActions ul li a span').filter(function(){{return $.trim($(this).html())=='Edit Flow'}})[0]") as IWebElement;
                                                      });

                                                  //SL loaded
                                                  var isSilverlightLoaded = wait.UntilWithoutTimeout(d =>
                                                      {
                                                          var jsExe = d as IJavaScriptExecutor;
                                                          if(jsExe != null) {
                                                              var sldExecScript = jsExe.ExecuteScript("return Welnotec.SLInitialized");
                                                              // If the page reports no SLInitialized value, the
                                                              // wait polls again.
                                                              if(sldExecScript is bool && (bool)sldExecScript) {
                                                                  // A true flag ends the wait, while false or a result
                                                                  // that is not a boolean keeps it polling; the Edit
                                                                  // Flow click below waits on this.
                                                                  return sldExecScript;
                                                              }
                                                              return null;
                                                          }
                                                          return null;
                                                      });

                                                  //Open Edit Flow
                                                  editFlowBtn.Click();

                                                  //Flow editing loaded
                                                  var designerWindow = wait.UntilWithoutTimeout(d =>
                                                {
                                                    var jsExe = d as IJavaScriptExecutor;
                                                    if (jsExe != null){
                                                        // A missing #silverlightControlHost gives an
                                                        // undefined height, which Selenium returns as null
                                                        // and Convert.ToInt32 turns into 0, so the poll
                                                        // repeats. A height such as 480 is returned and ends
                                                        // the poll.
                                                        var designerWindowHeight = jsExe.ExecuteScript($@"return $('#silverlightControlHost').height()");
                                                        if (Convert.ToInt32(designerWindowHeight) > 0){
                                                            return designerWindowHeight;
                                                        }
                                                        return null;
                                                    }
                                                    return null;
                                                });
                                                  // A non-null height is the only condition this test
                                                  // checks to show that the editor opened.
                                                  FrameworkUnitTestAssertion.AssertNotNull(designerWindow, "Edit Flow is not working correctly");

                                              });
        }
    }
}
