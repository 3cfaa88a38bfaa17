using System.Collections.Generic;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web
{
    /// <summary>
    /// The layout of the System Info Folder will be tested on this module.
    /// We will be ensuring elements are visible on the page.
    /// </summary>
    [TestFixture]
    class LayoutUI_SystemInfo_Folder_WebTest
    {
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Testing the UI Layout Of the System Folder in the Web UI 
        /// </summary>
        [Test]
        public void LayoutUITest()
        {
            WebTestRunner.LoginUserAndRunTest(WebTestAction, null, true);
        }

        /// <summary>
        /// Testing the UI Layout Of the System Folder in the Web UI 
        /// </summary>
        /// <param name="driver">The Web Driver</param>
        void WebTestAction(RemoteWebDriver driver)
        {
            WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60.00));

            //Instance of the Folder Tree Navigation Command Handler
            var FolderCommandHandler = new FolderTreeCommandHandler(driver);
            
            //Expands System>>Applications>>Dashboards>> Click System Info
            FolderCommandHandler.Expand("System")
                                .Expand("Applications")
                                .Expand("Dashboards")
                                .Click("System Info")
                                .Execute();  

            //We then try getting and asserting that we can access the  Whole Page Grid Table Container:
            IWebElement WholePageGridTableContainer = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("3dd17394-2413-4cad-99e7-21a57dbe0fe3")));
           FrameworkUnitTestAssertion.AssertNotNull(WholePageGridTableContainer, "Whole Page Grid Table Container on the 'Security Dashboard' Page not found");

            //Check if any errors occurred:
            WebElementHelper.DetectErrorDialog(driver, "System Info");

            //We then try getting and asserting that the Security Dashboard Header is shown:
            IWebElement SecurityDashboardHeaderShown = wait.UntilWithoutTimeout(
               d =>
               {
                   var js = d as IJavaScriptExecutor;

                   if (js != null)
                       return (IWebElement)js.ExecuteScript("return  $('.Headerheightbig').find('h3').filter(function(){return $.trim($(this).text()) == 'Security Dashboard'})[0]");

                   return null;
               }
               );
            
            FrameworkUnitTestAssertion.AssertNotNull(SecurityDashboardHeaderShown, "Header named 'Security Dashboard' not found on Security Dashboard Page");

            //We then try getting and asserting the DataTable(s) for the Newest Users Report are shown:
            IWebElement NewestUsersReport_DataTablesShown = wait.UntilWithoutTimeout(
              d =>
              {
                  var js = d as IJavaScriptExecutor;

                  if (js != null)
                      return (IWebElement)js.ExecuteScript("return   $(\"div[componentid ='bc0ae05c0a584ad98dc8eb5f5805bfef']\").find(\"table[id^='textdatatable']\")[0]");

                  return null;
              }
              );

            FrameworkUnitTestAssertion.AssertNotNull(NewestUsersReport_DataTablesShown, "Text Datatable for 'Newest Users Report' not found");

            //We then try getting and asserting the Newest Users Container is shown:
            IWebElement NewestUsersReportContainerShown = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("bc0ae05c-0a58-4ad9-8dc8-eb5f5805bfef")));

            FrameworkUnitTestAssertion.AssertNotNull(NewestUsersReportContainerShown, "Newest User Container not found on the 'System Info' page");

            //We then try getting and asserting the Newest Users Heder is shown:
            IWebElement NewestUsersReportHederContainer = wait.UntilWithoutTimeout(

              d =>
              {
                  var js = d as IJavaScriptExecutor;

                  if (js != null)
                      return (IWebElement)js.ExecuteScript("return  $('.Headerheightsmall').find('h3').filter(function(){return $.trim($(this).text()) == 'Newest Users'})[0]");

                  return null;
              }
              );

            FrameworkUnitTestAssertion.AssertNotNull(NewestUsersReportHederContainer, "Heading not found on the 'Newest User' Report on the Sysem Info Folder ");

            //We then try getting and asserting that we can access the TextOutputDisplayData:
            IWebElement TextOutputDisplayDataDiv = wait.UntilWithoutTimeout(d => d.FindElement(By.CssSelector("div[componentid ='bc0ae05c0a584ad98dc8eb5f5805bfef'] .TextOutputDisplayDataDiv")));
             FrameworkUnitTestAssertion.AssertNotNull(TextOutputDisplayDataDiv, "Text output Display not found on the 'Newest Report' on the 'System Info' folder");

            //We then try getting and asserting that the GroupByCriteria is shown:
            IWebElement GroupByCriteriaShown = wait.UntilWithoutTimeout(
            d =>
            {
                var js = d as IJavaScriptExecutor;

                if (js != null)
                    return (IWebElement)js.ExecuteScript("return $(\"div[componentid='bc0ae05c0a584ad98dc8eb5f5805bfef']\").find('b').filter(function(){return $.trim($(this).text()) == 'Group By:'})[0]");

                return null;
            }
            );

            FrameworkUnitTestAssertion.AssertNotNull(GroupByCriteriaShown, "'Group By' text not present on the 'Newest Users' Report on System Info Folder");

            //We then try getting and asserting that the GroupByCriteriaStateText value is shown:
            IWebElement GroupByCriteriaStateTextShown = wait.UntilWithoutTimeout(
              d =>
              {
                  var js = d as IJavaScriptExecutor;

                  if (js != null)
                      return (IWebElement)js.ExecuteScript("return $(\"div[componentid='bc0ae05c0a584ad98dc8eb5f5805bfef']\").find('span').filter(function(){return $.trim($(this).text()) == 'State'})[0]");

                  return null;
              }
              );

            FrameworkUnitTestAssertion.AssertNotNull(GroupByCriteriaStateTextShown, "'State' text not preset on the 'Newest Users' Report on System Info Folder");

            //We then send an Actions Command Indicating a Click On the State  text on the Newest Users Report:
            GroupByCriteriaStateTextShown.Click();

            //We then try getting and asserting that the GroupByStateBar text value is shown:
            IWebElement GroupByStateBarTextShown = wait.UntilWithoutTimeout(d => d.FindElement(By.ClassName("TextOutputReportGroupHeader")));
            FrameworkUnitTestAssertion.AssertNotNull(GroupByStateBarTextShown, "'State Bar' not found on the 'Newest Users' Report on System Info Folder");

            //We then try getting and asserting that the GroupByStateText value is shown:
            IWebElement GroupByStateTextShown = wait.UntilWithoutTimeout(

              d =>
              {
                  var js = d as IJavaScriptExecutor;

                  if (js != null)
                      return (IWebElement)js.ExecuteScript("return $(\".TextOutputReportGroupHeader\").filter(function(){return $.trim($(this).text()) == 'State:'})[0]");

                  return null;
              }
              );

            FrameworkUnitTestAssertion.AssertNotNull(GroupByStateTextShown, "Text 'State' not foud on'State Bar' on the 'Newest Users' Report on System Info Folder"); 

            //We then try getting and asserting that the GroupByStateArrowDownShown is shown:
            IWebElement GroupByStateArrowDownShown = wait.UntilWithoutTimeout(
                d => d.FindElement(By.ClassName("TextOutputReportGroupHeaderArrowDown")));

            FrameworkUnitTestAssertion.AssertNotNull(GroupByStateArrowDownShown, "Arrow Down on'State Bar' not found on the 'Newest Users' Report on System Info Folder");

            //We then send an Actions Command Indicating a Click On the State Arrow Down for the State Text on the Newest Users Report:
            GroupByStateArrowDownShown.Click();

            //We then try getting and asserting that the GroupByStateRightArrowShown is shown:
            IWebElement GroupByStateRightArrowShown = wait.UntilWithoutTimeout(
                d => d.FindElement(By.ClassName("TextOutputReportGroupHeaderArrowRight")));

            FrameworkUnitTestAssertion.AssertNotNull(GroupByStateRightArrowShown, "Arrow Right on'State Bar' not found on the 'Newest Users' Report on System Info Folder");
            
            //We then send an Actions Command Indicating a Click On the State Arrow Right for the State Text on the Newest Users Report:
            GroupByStateRightArrowShown.Click();

            //We then try getting and asserting that the NoneValueGroupByStateRightArrowShown is shown:
            IWebElement NoneValueGroupByStateRightArrowShown = wait.UntilWithoutTimeout(
              d =>
              {
                  var js = d as IJavaScriptExecutor;

                  if (js != null)
                      return (IWebElement)js.ExecuteScript("return $(\"div[componentid='bc0ae05c0a584ad98dc8eb5f5805bfef']\").find('span').filter(function(){return $.trim($(this).text()) == 'None'})[0]");

                  return null;
              }
              );

            FrameworkUnitTestAssertion.AssertNotNull(NoneValueGroupByStateRightArrowShown, "'None' text not preset on the 'Newest Users' Report on System Info Folder");

            //We then send an Actions Command Indicating a Click On the None value for the State Arrow Right for the State Text on the Newest Users Report:
            NoneValueGroupByStateRightArrowShown.Click();

            //Mouse-Over the TextOutput div on the Newest Users Report
            OpenQA.Selenium.Interactions.Actions MouseOver = new Actions(driver);
            MouseOver.MoveToElement(TextOutputDisplayDataDiv).Perform();

            //We then try getting and asserting that the Actions Are Show:
            IWebElement NewestUsersReportHederNewestUsersActionsShown = wait.UntilWithoutTimeout(
               d =>
               {
                   var js = d as IJavaScriptExecutor;

                   if (js != null)
                       return (IWebElement)js.ExecuteScript("return $(\"#bc0ae05c-0a58-4ad9-8dc8-eb5f5805bfef\").find(\"a\").filter(function(){return $.trim($(this).text()) == 'Actions'})[0]");

                   return null;
               }
               );

            FrameworkUnitTestAssertion.AssertNotNull(NewestUsersReportHederNewestUsersActionsShown, "'Actions' action not found on the 'Newest Users' Report on System Info Folder"); 

            //We then send an Actions Command Indicating a  Click On the Actions On the Newest Users Report:
            NewestUsersReportHederNewestUsersActionsShown.Click();
           
            //Mouse-Over the TextOutout div on the Newest Users Report
            MouseOver.MoveToElement(TextOutputDisplayDataDiv).Perform();

            // We then try getting and assert that the Collapse Actions is Shown
            IWebElement NewestUserCollapseActionUpShown = wait.UntilWithoutTimeout(
               d =>
               {
                   var js = d as IJavaScriptExecutor;

                   if (js != null)
                       return (IWebElement)js.ExecuteScript("return  $('.Headerheightsmall').find('a').filter(function(){return $.trim($(this).text()) == 'Collapse'})[0]");

                   return null;
               }
               );
            
            FrameworkUnitTestAssertion.AssertNotNull(NewestUserCollapseActionUpShown, "'Collapse' action not on the 'Newest Users' Report on System Info Folder");

            //We then send an Actions Command Indicating a  Click On the Collapse action On the Newest Users Report:
            NewestUserCollapseActionUpShown.Click();

            //We start by Trying to access the DataTable(s) for the Recently Modified Groups Report
            IWebElement RecentlyModifiedGroupsReport_DataTablesShown = wait.UntilWithoutTimeout(

              d =>
              {
                  var js = d as IJavaScriptExecutor;

                  if (js != null)
                      return (IWebElement)js.ExecuteScript("return   $(\"div[componentid ='7714a271bf7e41258845fb4c9f173edd']\").find(\"table[id^='textdatatable']\")[0]");

                  return null;
              }
              );

            FrameworkUnitTestAssertion.AssertNotNull(RecentlyModifiedGroupsReport_DataTablesShown, "Datatable for 'Recently Modified Groups' Report not found on System Info Folder");
            
            //We then try getting and asserting the Recently Modified Groups Container is shown:
           IWebElement RecentlyModifiedGroupsReportContainerShown= wait.UntilWithoutTimeout(d => d.FindElement(By.Id("7714a271-bf7e-4125-8845-fb4c9f173edd")));
           FrameworkUnitTestAssertion.AssertNotNull(RecentlyModifiedGroupsReportContainerShown, "'Recently Modified Groups' Container not found on the 'System Info' page"); 

            //We Then Trying to access the Recently Modified Groups Report Header
           IWebElement RecentlyModifiedGroupsReportHederContainer = wait.UntilWithoutTimeout(

             d =>
             {
                 var js = d as IJavaScriptExecutor;

                 if (js != null)
                     return (IWebElement)js.ExecuteScript("return  $('.Headerheightsmall').find('h3').filter(function(){return $.trim($(this).text()) == 'Recently Modified Groups'})[0]");

                 return null;
             }
             );

            FrameworkUnitTestAssertion.AssertNotNull(RecentlyModifiedGroupsReportHederContainer, "Heading on the 'Recently Modified Groups' report not found on System Info Folder");  

            //We then try getting and asserting that we can access the TextOutputDisplayData:
            IWebElement RecentlyModifiedGroupsTextOutputDisplayDataDiv = wait.UntilWithoutTimeout(d=>d.FindElement(By.CssSelector("div[componentid ='7714a271bf7e41258845fb4c9f173edd'] .TextOutputDisplayDataDiv")));
            FrameworkUnitTestAssertion.AssertNotNull(RecentlyModifiedGroupsTextOutputDisplayDataDiv, "'Text output Display' on the 'Recently Modified Groups' report not found on System Info Folder");

            // We then try getting and asserting that the GroupByCriteria is shown:
            IWebElement RecentlyModifiedGroupsReportGroupByCriteriaShown = wait.UntilWithoutTimeout(
             d =>
             {
                 var js = d as IJavaScriptExecutor;

                 if (js != null)
                     return (IWebElement)js.ExecuteScript("return $(\"div[componentid='7714a271bf7e41258845fb4c9f173edd']\").find('b').filter(function(){return $.trim($(this).text()) == 'Group By:'})[0]");

                 return null;
             }
             );

            FrameworkUnitTestAssertion.AssertNotNull(RecentlyModifiedGroupsReportGroupByCriteriaShown, "'Group By' text not preset on the 'Recently Modified Groups' Report on System Info Folder");

            //We then try getting and asserting that the GroupByCriteriaStateText value is shown:
            IWebElement RecentlyModifiedGroupsReportGroupByCriteriaStateTextShown = wait.UntilWithoutTimeout(
             d =>
             {
                 var js = d as IJavaScriptExecutor;

                 if (js != null)
                     return (IWebElement)js.ExecuteScript("return $(\"div[componentid='7714a271bf7e41258845fb4c9f173edd']\").find('span').filter(function(){return $.trim($(this).text()) == 'State'})[0]");

                 return null;
             }
             );

            FrameworkUnitTestAssertion.AssertNotNull(RecentlyModifiedGroupsReportGroupByCriteriaStateTextShown, "'State' text not preset on the 'Recently Modified Groups' Report on the System Info Folder");

            //We then send an Actions Command Indicating a Click On the State  text on the Recently Groups Report:
            RecentlyModifiedGroupsReportGroupByCriteriaStateTextShown.Click();

            // We then try getting and asserting that the GroupByStateBar text value is shown:
            IWebElement RecentlyModifiedGroupsReportGroupByStateBarTextShown = wait.UntilWithoutTimeout(d=>d.FindElement(By.ClassName("TextOutputReportGroupHeader")));
            FrameworkUnitTestAssertion.AssertNotNull(RecentlyModifiedGroupsReportGroupByStateBarTextShown, "'State Bar' not found on the 'Recently Modified Groups' Report on System Info Folder");

            // We then try getting and asserting that the GroupBystateText value is shown:
            IWebElement RecentlyModifiedGroupsReportGroupByStateTextShown = wait.UntilWithoutTimeout(
               d =>
               {
                   var js = d as IJavaScriptExecutor;

                   if (js != null)
                       return (IWebElement)js.ExecuteScript("return $(\".TextOutputReportGroupHeader\").filter(function(){return $.trim($(this).text()) == 'State:'})[0]");

                   return null;
               }
               );

            FrameworkUnitTestAssertion.AssertNotNull(RecentlyModifiedGroupsReportGroupByStateTextShown, "Text 'State' not foud on'State Bar' on the 'Recently Modified Groups' Report on System Info Folder");

            // We then try getting and asserting that the GroupByStateArrowDownShown is shown:
            IWebElement RecentlyModifiedGroupsReportGroupByStateArrowDownShown = wait.UntilWithoutTimeout(
              d => d.FindElement(By.ClassName("TextOutputReportGroupHeaderArrowDown")));

            FrameworkUnitTestAssertion.AssertNotNull(RecentlyModifiedGroupsReportGroupByStateArrowDownShown, "Arrow Down on'State Bar' not found on the 'Recently Modified Groups' Report on System Info Folder");

            // We then send an Actions Command Indicating a Click On the State Arrow Down for the State Text on the Recently Modified Groups Report:
            RecentlyModifiedGroupsReportGroupByStateArrowDownShown.Click(); 

            // We then try getting and asserting that the GroupByStateRightArrowShown is shown:
            IWebElement RecentlyModifiedGroupsReportGroupByStateRightArrowShown = wait.UntilWithoutTimeout(
              d => d.FindElement(By.ClassName("TextOutputReportGroupHeaderArrowRight")));

            FrameworkUnitTestAssertion.AssertNotNull(RecentlyModifiedGroupsReportGroupByStateRightArrowShown, "Arrow Right on'State Bar' not found on the 'Recently Modified Groups' Report on System Info Folder");

            //We then send an Actions Command Indicating a Click On the State Arrow Right for the State Text on the Recently Modified Groups Report:
            RecentlyModifiedGroupsReportGroupByStateRightArrowShown.Click();

            // We then try getting and asserting that the NoneValueGroupByStateRightArrowShown is shown:
            IWebElement RecentlyModifiedGroupsReportGroupByStateRightArrowNoneShown = wait.UntilWithoutTimeout(
             d =>
             {
                 var js = d as IJavaScriptExecutor;

                 if (js != null)
                     return (IWebElement)js.ExecuteScript("return $(\"div[componentid='7714a271bf7e41258845fb4c9f173edd']\").find('span').filter(function(){return $.trim($(this).text()) == 'None'})[0]");

                 return null;
             }
             );

            FrameworkUnitTestAssertion.AssertNotNull(RecentlyModifiedGroupsReportGroupByStateRightArrowNoneShown, "'None' text not preset on the 'Recently Modified Groups' Report on the System Info Folder");

            // We then send an Actions Command Indicating a Click On the None value for the State Arrow Right for the State Text on the Recently Modified Groups Report:
            RecentlyModifiedGroupsReportGroupByStateRightArrowNoneShown.Click();                            

            // Mouse-Over the TextOutout div on the Recently Modified Groups Report
            MouseOver.MoveToElement(RecentlyModifiedGroupsTextOutputDisplayDataDiv).Perform();            

            //We then try getting and asserting that the Actions Are Show:
            IWebElement RecentlyModifiedGroupsReportHederActionsShown = wait.UntilWithoutTimeout(
               d =>
               {
                   var js = d as IJavaScriptExecutor;

                   if (js != null)
                       return (IWebElement)js.ExecuteScript("return  $(\"#7714a271-bf7e-4125-8845-fb4c9f173edd\").find(\"a\").filter(function(){return $.trim($(this).text()) == 'Actions'})[0]");

                   return null;
               }
               );

            FrameworkUnitTestAssertion.AssertNotNull(RecentlyModifiedGroupsReportHederActionsShown, "'Actions' action not found on the 'Recently Modified Groups' report on the System Info Folder");

            // We then send an Actions Command Indicating a  Click On the Actions On the Recently Modified Groups Report:
            RecentlyModifiedGroupsReportHederActionsShown.Click();                   
            
            // Mouse-Over the TextOutout div on the Recently Modified Groups Report
            MouseOver.MoveToElement(RecentlyModifiedGroupsTextOutputDisplayDataDiv).Perform();

            // We then try getting and assert that the Collapse Actions is Shown
            IWebElement RecentlyModifiedGroupstCollapseActionUpShown = wait.UntilWithoutTimeout(
            d =>
            {
                var js = d as IJavaScriptExecutor;

                if (js != null)
                    return (IWebElement)js.ExecuteScript("return $(\"#7714a271-bf7e-4125-8845-fb4c9f173edd\").find(\"a\").filter(function(){return $.trim($(this).text()) == 'Collapse'})[0]");

                return null;
            }
            );
           
            FrameworkUnitTestAssertion.AssertNotNull(RecentlyModifiedGroupstCollapseActionUpShown, "'Collapse' action not found on the 'Recently Modified Groups' report on the System Info Folder");
            
            //We then send an Actions Command Indicating a  Click On the Collapse action On the Recently Modified Groups Report:
            RecentlyModifiedGroupstCollapseActionUpShown.Click();

            // We then try getting and asserting the the Group With Most Users container is shown:
            IWebElement GroupWithMostUsersDataTableShown=  wait.UntilWithoutTimeout(d=>d.FindElement(By.Id("eb1cf51d-0bcd-44cd-868e-b7a6a5f919dd")));
            FrameworkUnitTestAssertion.AssertNotNull(GroupWithMostUsersDataTableShown, "Container not found on 'Groups with Most users' report on System Info Folder");

            // We then try getting and asserting the the Group With Most Users Header is shown:
            IWebElement GroupWithMostUsersDataHedaerShown = wait.UntilWithoutTimeout(

              d =>
              {
                  var js = d as IJavaScriptExecutor;

                  if (js != null)
                      return (IWebElement)js.ExecuteScript("return  $('.Headerheightsmall').find('h3').filter(function(){return $.trim($(this).text()) == 'Groups with Most Users'})[0]");

                  return null;
              }
              );

            FrameworkUnitTestAssertion.AssertNotNull(GroupWithMostUsersDataHedaerShown, "Heading not found on 'Groups with Most users' report on System Info Folder");

            // We then try getting and asserting the the ChartsContainer
            IWebElement GroupWithMostUsersDataChartContainerShown= wait.UntilWithoutTimeout(d=>d.FindElement(By.Id(SR_Constants.SystemInfo_FolderPage_GroupsWithMostUsersReport_ChartContainer)));
            FrameworkUnitTestAssertion.AssertNotNull(GroupWithMostUsersDataChartContainerShown, "Chart Container not found on 'Groups with Most users' report on System Info Folder");

            // We then try getting and asserting the the Charts are shown:
            List<IWebElement> chartsShown = new List<IWebElement>(
                wait.UntilWithoutTimeout(
                d => d.FindElements(By.CssSelector(".wijchart-canvas-object"))));
            int s = chartsShown.Count;
            FrameworkUnitTestAssertion.Assert(s > 0, "Chart  elements on 'Groups with Most users' not found");

            // We then try getting and asserting the the Chart Legend is shown:
            IWebElement ChartLegend = wait.UntilWithoutTimeout(
               d => d.FindElement(By.Id("3e202542-016c-46d6-8f10-dd577b9f8642")));
            FrameworkUnitTestAssertion.AssertNotNull(ChartLegend, "Legend not found on 'Groups with Most users' report on System Info Folder");

            // We then try getting and asserting that chart legend data is avaible if chart is not null
            IWebElement ChartLegendHolder = wait.UntilWithoutTimeout(
               d=>d.FindElement(By.CssSelector(".chartLegend.chartLegendHolder")));
            FrameworkUnitTestAssertion.AssertNotNull(ChartLegendHolder, "Chart Legend Holder not found on 'Groups with Most users' report on System Info Folder");
            FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(ChartLegendHolder.Text), "Chart Legend Data not found on 'Groups with Most users' report on System Info Folder");

            MouseOver.MoveToElement(GroupWithMostUsersDataChartContainerShown).Perform();

            // We then try getting and assert that the Collapse Actions is Shown
            IWebElement GroupWithMostUsersCollapseActionUpShown = wait.UntilWithoutTimeout(
            d =>
            {
                var js = d as IJavaScriptExecutor;

                if (js != null)
                    return  (IWebElement)js.ExecuteScript("return  $(\"#collapse_eb1cf51d-0bcd-44cd-868e-b7a6a5f919dd\").find(\"a\").filter(function(){return $.trim($(this).text()) == 'Collapse'})[0]");

                return null;
            }
            );
            
            FrameworkUnitTestAssertion.AssertNotNull(GroupWithMostUsersCollapseActionUpShown, "'Collapse' action not found on 'Groups with Most users' report on System Info Folder");
            
            //We then send an Actions Command Indicating a  Click On the Collapse action On the Groups With Most Users Report:
            GroupWithMostUsersCollapseActionUpShown.Click();

            // We then try getting and asserting that the Matrix Starts are shown on the UserandgroupStates:
            IWebElement UserandgroupStatesMatrixLaoded = wait.UntilWithoutTimeout(d=>d.FindElement(By.Id("ae6c96de-2029-4247-956b-377ae8a4559a")));
            FrameworkUnitTestAssertion.AssertNotNull(UserandgroupStatesMatrixLaoded, "The Matrix 'User and Group Statistics' report not found on the 'System Info' folder");

            //We then attempt getting and asserting the matrix report header is loaded:
            IWebElement  UserandgroupStatesHeaderLoaded = wait.UntilWithoutTimeout(

              d =>
              {
                  var js = d as IJavaScriptExecutor;

                  if (js != null)
                      return (IWebElement)js.ExecuteScript("return  $('.Headerheightsmall').find('h3').filter(function(){return $.trim($(this).text()) == 'User and Group Statistics'})[0]");

                  return null;
              }
              );

            FrameworkUnitTestAssertion.AssertNotNull(UserandgroupStatesHeaderLoaded, "The Heading on 'User and Group Statistics' report not found on the 'System Info' folder");

            // We then attempt getting and asserting the Matrix_PartView_ReportContainner:
            IWebElement MatrixPartViewReportContaineIsLoaded = wait.UntilWithoutTimeout(d=>d.FindElement(By.Id(SR_Constants.SystemInfo_FolderPage_UserandGroupStatesMatrixPartViewReportContaine)));
            FrameworkUnitTestAssertion.AssertNotNull(MatrixPartViewReportContaineIsLoaded, "The 'Matrix Part View report Container' on 'User and Group Statistics' not found on the 'System Info' folder");

            // We then attempt getting and asserting the Matrix-ReportContainer:
            IWebElement MatrixreportContainerIsLoaded = wait.UntilWithoutTimeout(d=>d.FindElement(By.Id(SR_Constants.SystemInfo_FolderPage_UserandGroupStatesReportContaine)));
            FrameworkUnitTestAssertion.AssertNotNull(MatrixreportContainerIsLoaded, "The 'Matrix report Container' on 'User and Group Statistics' not found on the 'System Info' folder");

            // We then attempt getting and asserting the column table container:
            IWebElement MatrixMaxtrixColumnTableContainerIsLoaded = wait.UntilWithoutTimeout(d=>d.FindElement(By.Id(SR_Constants.SystemInfo_FolderPage_MatrixColumnContainer)));
            FrameworkUnitTestAssertion.AssertNotNull(MatrixMaxtrixColumnTableContainerIsLoaded, "'Column Table Container' for 'User and Group Statistics' not found on the 'System Info' folder");

            // We then attempt getting and asserting the row table container:
            IWebElement MatrixReportMaxtrixRowTableContainerIsLoaded = wait.UntilWithoutTimeout(d=>d.FindElement(By.Id(SR_Constants.SystemInfo_FolderPage_MatrixRowTableContainer)));
            FrameworkUnitTestAssertion.AssertNotNull(MatrixReportMaxtrixRowTableContainerIsLoaded, "'Row Table Container' for 'User and Group Statistics' not found on the 'System Info' folder");

            // We then attempt getting and asserting the row table:
            IWebElement RowTableReportMaxtrixRowTableContainerIsLoaded = wait.UntilWithoutTimeout(d => d.FindElement(By.Id(SR_Constants.SystemInfo_FolderPage_MatrixRowTableContainer_Table)));
            FrameworkUnitTestAssertion.AssertNotNull(RowTableReportMaxtrixRowTableContainerIsLoaded, "'Row Table' for 'User and Group Statistics' not found on the 'System Info' folder");

            //We then attempt getting and asserting the row table cell data container:
            IWebElement MatrixReportMaxtrixRowCellDataContainerIsLoaded = wait.UntilWithoutTimeout(d => d.FindElement(By.Id(SR_Constants.SystemInfo_FolderPage_MatrixData)));
            FrameworkUnitTestAssertion.AssertNotNull(MatrixReportMaxtrixRowCellDataContainerIsLoaded, "'Cell Data Container' for 'User and Group Statistics' not found on the 'System Info' folder");

            // We then attempt getting and asserting the row table cell data :
            IWebElement MatrixReportMaxtrixRowCellDataIsLoaded = wait.UntilWithoutTimeout(d => d.FindElement(By.Id(SR_Constants.SystemInfo_FolderPage_MatrixRowTableDiv)));
            FrameworkUnitTestAssertion.AssertNotNull(MatrixReportMaxtrixRowCellDataIsLoaded, "'Cell Data' for 'User and Group Statistics' not found on the 'System Info' folder");

            //We then attempt gertting and asserting the Matrix_Header is Loaded:
            IWebElement Matrix_Header_Loaded = wait.UntilWithoutTimeout(

              d =>
              {
                  var js = d as IJavaScriptExecutor;

                  if (js != null)
                      return (IWebElement)js.ExecuteScript("return  $('.MatrixLableHasChild').find('span').filter(function(){return $.trim($(this).text()) == 'Password'})[0]");

                  return null;
              }
              );
            
            FrameworkUnitTestAssertion.AssertNotNull(Matrix_Header_Loaded, "'Header' for 'User and Group Statistics' not found on the 'System Info' folder");

            //We then attempt collpasing the column Table Container
            IWebElement MatrixReportMaxtrixCollapseIconClicked = Extenders.WebDriverExtender.GetElementByCssSelector(wait, ".MatrixViewExpandColumnStyle[id^='IMG_']", false);
            FrameworkUnitTestAssertion.AssertNotNull(MatrixReportMaxtrixCollapseIconClicked, "'Column Collapse Icon' for 'User and Group Statistics' not found on the 'System Info' folder");
            //Performing the Action
            MatrixReportMaxtrixCollapseIconClicked.Click();

            // We then attempt getting and asserting the column Table LeftF0Corner is Loaded:
            IWebElement MatrixReportMaxtrixRowTableL0f0CellisLoaded = wait.UntilWithoutTimeout(d=>d.FindElement(By.Id(SR_Constants.SystemInfo_FolderPage_MatrixColumnTable_Loaf0Corner)));
            FrameworkUnitTestAssertion.AssertNotNull(MatrixReportMaxtrixRowTableL0f0CellisLoaded, "'Left Corner' for 'User and Group Statistics' not found on the 'System Info' folder");

            // We check if we can access the Collapse action of the User and Group Statistics Report
            MouseOver.MoveToElement(MatrixreportContainerIsLoaded).Perform();
            IWebElement ColapseUserandGroupStatsReport = wait.UntilWithoutTimeout(
            d =>
            {
                var js = d as IJavaScriptExecutor;

                if (js != null)
                    return (IWebElement)js.ExecuteScript("return  $(\"#collapse_ae6c96de-2029-4247-956b-377ae8a4559a\").find(\"a\").filter(function(){return $.trim($(this).text()) == 'Collapse'})[0]");

                return null;
            }
            );
            
            FrameworkUnitTestAssertion.AssertNotNull(ColapseUserandGroupStatsReport, "'Collapse' action not found on the 'User and Group Stats' report on the System Info folder");
            ColapseUserandGroupStatsReport.Click(); // Collapsing the User and Group Statistics Report

            // Performing the Collapse action of the Security Dashboard
            MouseOver.MoveToElement(WholePageGridTableContainer).Perform();
            IWebElement CollapseAllReportsWithinFolder = wait.UntilWithoutTimeout(
             d =>
             {
                 var js = d as IJavaScriptExecutor;

                 if (js != null)
                     return (IWebElement)js.ExecuteScript("return  $(\"#collapse_a017c5a1-4db6-447b-afb7-bb34d936814e\").find('a').filter(function(){return $.trim($(this).text()) == 'Collapse'})[0]");

                 return null;
             }
             );
            
            FrameworkUnitTestAssertion.AssertNotNull(CollapseAllReportsWithinFolder, "'Collapse' action not found on the 'Security Dashboard' report on the System Info folder");
            CollapseAllReportsWithinFolder.Click(); // Collapsing the Security Dashboard

            // Performing the Expand action of the Security Dashboard
            MouseOver.MoveToElement(SecurityDashboardHeaderShown).Perform();
            IWebElement ExpandAllReportswithinfolder = wait.UntilWithoutTimeout(
             d =>
             {
                 var js = d as IJavaScriptExecutor;

                 if (js != null)
                     return (IWebElement)js.ExecuteScript("return  $(\"#Expand_a017c5a1-4db6-447b-afb7-bb34d936814e\").find('a').filter(function(){return $.trim($(this).text()) == 'Expand'})[0]");

                 return null;
             }
             );
            FrameworkUnitTestAssertion.AssertNotNull(ExpandAllReportswithinfolder, "'Expand' action not found on the 'Security Dashboard' report on the System Info folder");
            ExpandAllReportswithinfolder.Click(); // Expanding the Security Dashboard

            // Performing the Expand Reports Action 
            MouseOver.MoveToElement(UserandgroupStatesHeaderLoaded).Perform();
            IWebElement ExpandUserandGroupStatsReport = wait.UntilWithoutTimeout(
            d =>
            {
                var js = d as IJavaScriptExecutor;

                if (js != null)
                    return (IWebElement)js.ExecuteScript("return  $(\"#Expand_ae6c96de-2029-4247-956b-377ae8a4559a\").find(\"a\").filter(function(){return $.trim($(this).text()) == 'Expand'})[0]");

                return null;
            }
            );
            
            FrameworkUnitTestAssertion.AssertNotNull(ExpandUserandGroupStatsReport, "'Expand' action not found on the 'User and Group Statistics' report on the System Info folder"
                            );
            // Expanding Action of the User and Group Statistics Report
            ExpandUserandGroupStatsReport.Click();

            // Performing the Expand Reports Action 
            MouseOver.MoveToElement(GroupWithMostUsersDataHedaerShown).Perform();
            IWebElement ExpandGroupsWithMostUsersReport = wait.UntilWithoutTimeout(
            d =>
            {
                var js = d as IJavaScriptExecutor;

                if (js != null)
                    return (IWebElement)js.ExecuteScript("return  $(\"#Expand_eb1cf51d-0bcd-44cd-868e-b7a6a5f919dd\").find(\"a\").filter(function(){return $.trim($(this).text()) == 'Expand'})[0]");

                return null;
            }
            );
            
            FrameworkUnitTestAssertion.AssertNotNull(ExpandGroupsWithMostUsersReport, "'Expand' action not found on the 'Groups With Most Users' report on the System Info folder"
                            );
            // Expanding Action of the Groups With Most Users Report
            ExpandGroupsWithMostUsersReport.Click();

            // Performing the Expand Reports Action 
            MouseOver.MoveToElement(RecentlyModifiedGroupsReportHederContainer).Perform();
            IWebElement ExpandRecentlyModifiedGroupsReport = wait.UntilWithoutTimeout(
            d =>
            {
                var js = d as IJavaScriptExecutor;

                if (js != null)
                    return (IWebElement)js.ExecuteScript("return $(\"#Expand_7714a271-bf7e-4125-8845-fb4c9f173edd\").find(\"a\").filter(function(){return $.trim($(this).text()) == 'Expand'})[0]");

                return null;
            }
            );
            FrameworkUnitTestAssertion.AssertNotNull(ExpandRecentlyModifiedGroupsReport, "'Expand' action not found on the 'Recently Modified Groups' report on the System Info folder"
                            );
            // Expanding Action of the Recently Modified Groups Report
            ExpandRecentlyModifiedGroupsReport.Click();

            // Performing the Expand Reports Action 
            MouseOver.MoveToElement(NewestUsersReportHederContainer).Perform();
            IWebElement ExpandNewestUsersReport = wait.UntilWithoutTimeout(
            d =>
            {
                var js = d as IJavaScriptExecutor;

                if (js != null)
                    return (IWebElement)js.ExecuteScript("return  $(\"#Expand_bc0ae05c-0a58-4ad9-8dc8-eb5f5805bfef\").find(\"a\").filter(function(){return $.trim($(this).text()) == 'Expand'})[0]");

                return null;
            }
            );
            
            FrameworkUnitTestAssertion.AssertNotNull(ExpandNewestUsersReport, "'Expand' action not found on the 'Newest Users' report on the System Info folder"
                            );
            // Expanding Action of the Newest Users Report
            ExpandNewestUsersReport.Click();

        }
    }
}
