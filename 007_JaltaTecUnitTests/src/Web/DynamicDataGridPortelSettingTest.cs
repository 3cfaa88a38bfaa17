/*
 * Browser test that opens the DynamicDataGrid item in the folder tree, runs the flow shown as
 * DynamicDataGridFlow and checks that its grid contains two exact cell values. It reads the flow's
 * entity id from the page with jQuery. It then uses that id to find the flow's title bar and the
 * 'Run Flow' entry in its menu, each found by polling one 60-second wait. Unlike the other
 * DynamicDataGrid test, it expects '10.0' rather than '10.00' and does not wait for a form first.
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
    internal class DynamicDataGridPortelSettingTest{
        /// <summary>
        /// NUnit calls this once before the fixture's test runs.
        /// </summary>
        [OneTimeSetUp]
        public void Init(){
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void RunDataDynamicGrid(){
            // WebTestRunner.LoginUserAndRunTest hands the test body a RemoteWebDriver; all lookups
            // below run their scripts through it.
            WebTestRunner.LoginUserAndRunTest(delegate(RemoteWebDriver driver){
                                                  var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                                                  var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);

                                                  folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("DynamicDataGrid").Execute();

                                                  // Reads entityid from the div enclosing the table
                                                  // that holds the span reading exactly
                                                  // 'DynamicDataGridFlow'. If the poll ends with null,
                                                  // string interpolation inserts an empty string, and
                                                  // the selectors below become 'tr #designerTitleBar_'
                                                  // and 'li[entityId=]'.
                                                  var entityId = wait.UntilWithoutTimeout(d =>
                                                                                          {
                                                                                              var jsExe = d as IJavaScriptExecutor;
                                                                                              return jsExe?.ExecuteScript($@"return $('span').filter(function(){{return $.trim($(this).html())=='DynamicDataGridFlow'}}).closest('table').closest('div').attr('entityid')") as string;
                                                                                          });
                                                  // With an entity id of 42 this runs $('tr
                                                  // #designerTitleBar_42')[0]. A DOM element comes
                                                  // back as an IWebElement, and no match comes back as
                                                  // null, which keeps the poll going.
                                                  var btnRunFlow = wait.UntilWithoutTimeout(d =>
                                                                                            {
                                                                                                var jsExe = d as IJavaScriptExecutor;
                                                                                                return jsExe?.ExecuteScript($@"return $('tr #designerTitleBar_{entityId}')[0]") as IWebElement;
                                                                                            });
                                                  FrameworkUnitTestAssertion.AssertNotNull(btnRunFlow, "Unable to find Action Link.");
                                                  btnRunFlow.Click();
                                                  // The search is scoped to the menu entry carrying
                                                  // the same entityId, so a Run Flow span under
                                                  // another flow's entry is not picked.
                                                  var runFlowActionElement = wait.UntilWithoutTimeout(d =>
                                                                                                      {
                                                                                                          var jsExe = d as IJavaScriptExecutor;
                                                                                                          return jsExe?.ExecuteScript($@"return $('ul.menu-holder-base').find('li[entityId={entityId}]').find('span').filter(function(){{return $.trim($(this).html())=='Run Flow'}})[0]") as IWebElement;
                                                                                                      });
                                                  FrameworkUnitTestAssertion.AssertNotNull(runFlowActionElement, "Unable to find Run Flow Action Link.");
                                                  runFlowActionElement.Click();

                                                  // The trimmed cell HTML must equal '10.0' exactly,
                                                  // so '10.00' or '10' would not match, while $.trim
                                                  // removes surrounding whitespace.
                                                  var expectedDataset = wait.UntilWithoutTimeout(d =>
                                                                                                 {
                                                                                                     var jsExe = d as IJavaScriptExecutor;
                                                                                                     return jsExe?.ExecuteScript(@"return $('.ui-jqgrid-btable td').filter(function(){return $.trim($(this).html())=='10.0'})[0]") as IWebElement;
                                                                                                 });
                                                  FrameworkUnitTestAssertion.AssertNotNull(expectedDataset, "DynamicDataGrid not respect portal setting");
                                                  // Checks a second exact cell value, '11#111.0'; both
                                                  // grid lookups must find a cell for the test to
                                                  // pass.
                                                  var outUnexpectedDataset = wait.UntilWithoutTimeout(d =>
                                                                                                      {
                                                                                                          var jsExe = d as IJavaScriptExecutor;
                                                                                                          return jsExe?.ExecuteScript(@"return $('.ui-jqgrid-btable td').filter(function(){return $.trim($(this).html())=='11#111.0'})[0]") as IWebElement;
                                                                                                      });
                                                  FrameworkUnitTestAssertion.AssertNotNull(outUnexpectedDataset, "DynamicDataGrid not respect portal setting");
                                              });
        }
    }
}
