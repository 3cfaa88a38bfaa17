using System;
using System.Linq;
using System.Drawing;
using System.Threading;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Mobile
{
    public class MobileHelper
    {
        /// <summary>
        /// This method is for 'wait is for side folder panel to get open'.
        /// </summary>
        /// <param name="waitableDriver"></param>
        /// <param name="panelId"></param>
        public static void WaitUntilActionPanelGetOpen(WebDriverWait waitableDriver, string panelId)
        {
            waitableDriver.UntilWithoutTimeout((d) =>
            {
                var js = d as IJavaScriptExecutor;
                if (js != null)
                {
                    // The panel id is placed into a jQuery id selector unescaped, so ids with CSS
                    // special characters must be escaped by the caller. The cast to bool assumes
                    // jQuery is loaded; without it the script throws instead of returning false.
                    var isOpen = (bool)js.ExecuteScript(string.Format("return $('#{0}').hasClass('ui-panel-open')", panelId));
                    return isOpen;
                }
                return false;
            });
        }

        /// <summary>
        /// This method is for 'wait is for side folder panel to get close'.
        /// </summary>
        /// <param name="waitableDriver"></param>
        /// <param name="panelId"></param>
        public static void WaitUntilActionPanelGetClose(WebDriverWait waitableDriver, string panelId)
        {
            waitableDriver.UntilWithoutTimeout((d) =>
            {
                var js = d as IJavaScriptExecutor;
                if (js != null)
                {
                    var isClosed = (bool)js.ExecuteScript(string.Format("return $('#{0}').hasClass('ui-panel-closed')", panelId));
                    return isClosed;
                }
                return false;
            });
        }
        /// <summary>
        /// This method is for 'searchElement is exist'.
        /// </summary>
        /// <param name="waitableDriver"></param>
        public static void AssertSearchElement(WebDriverWait waitableDriver)
        {
            var searchElement = waitableDriver.UntilWithoutTimeout((d) =>
            {
                var js = d as IJavaScriptExecutor;
                // The result is the raw DOM node; while it is missing the script returns
                // undefined, the cast gives null and the wait keeps polling.
                return (IWebElement) js?.ExecuteScript("return $('div.search-field-holder')[0]");
            });
            FrameworkUnitTestAssertion.AssertNotNull(searchElement, "Fail : 'searchElement' not found.");
        }

        /// <summary>
        /// This method is for open action trigger <folderSubAction> click on it from side panel.
        /// </summary>
        /// <param name="waitableDriver"></param>
        /// <param name="folderSubAction"></param>
        public static void AssertAndClickFolderSubAction(WebDriverWait waitableDriver, string folderSubAction)
        {
            //Wait until javascript queries find element and return from side panel.
            var element = waitableDriver.UntilWithoutTimeout((d) =>
            {
                var js = d as IJavaScriptExecutor;
                return (IWebElement) js?.ExecuteScript(
                    $"return $('ul.sub-action-list-items li div[class=\"ui-btn-inner ui-li\"] a').filter(function(){{return $.trim($(this).html())=='{folderSubAction}'}})[1]");
            });
            // This assertion only runs after the wait returns a non-null element, so a missing
            // action shows up as a wait timeout rather than as this message.
            FrameworkUnitTestAssertion.AssertNotNull(element,$"Fail : '{folderSubAction}' action not found.");
            element.Click();
        }

        /// <summary>
        /// This method is for open action trigger <trigger> click on it from top menu panel.
        /// </summary>
        /// <param name="waitableDriver"></param>
        /// <param name="actionName"></param>
        public static void AssertAndClickFolderAction(WebDriverWait waitableDriver, string actionName)
        {
            //Wait untill javascript queries find element and return from top menu click.
            var element = waitableDriver.UntilWithoutTimeout((d) =>
            {
                var js = d as IJavaScriptExecutor;
                return (IWebElement) js?.ExecuteScript(
                    $"return $('ul.action-list-items li div span[class=\"ui-btn-inner\"] span:contains(\"{actionName}\")')[0]");
            });
            FrameworkUnitTestAssertion.AssertNotNull(element,$"Fail : '{actionName}' action not found.");
            element.Click();
        }

        /// <summary>
        /// This method is for open flow report anchor tag <folderEntityId> click on it from content menu panel.
        /// </summary>
        /// <param name="waitableDriver"></param>
        /// <param name="folderEntityId"></param>
        public static void AssertAndClickOnEntity(WebDriverWait waitableDriver, string folderEntityId)
        {
            //Wait untill javascript queries find element and retrun from content and then click.
            var element = waitableDriver.UntilWithoutTimeout((d) =>
            {
                var js = d as IJavaScriptExecutor;
                // The entity id is inserted inside double quotes in the selector, so an id
                // containing a double quote breaks the query.
                return (IWebElement) js?.ExecuteScript($"return $('ul.list-items li div a[data-entity-id=\"{folderEntityId}\"]')[0]");
            });
            FrameworkUnitTestAssertion.AssertNotNull(element,$"Fail :Entity with Id '{folderEntityId}' not found.");
            element.Click();
        }
        /// <summary>
        /// This method is for getting element with specific cssselector and perform click
        /// </summary>
        /// <param name="waitableDriver"></param>
        public static void ClickonBackButton(WebDriverWait waitableDriver)
        {
            var element = waitableDriver.GetElementByCssSelector(".back-button");
            FrameworkUnitTestAssertion.AssertNotNull(element,"Fail : '{0}' not found.", "Back Button");
            element.Click();
        }
        /// <summary>
        /// This method is for checking text of the current expanded element on the breadcrumb.
        /// </summary>
        /// <param name="waitableDriver"></param>
        /// <param name="folderName"></param>
        public static void AssertExpandedFolderElement(WebDriverWait waitableDriver,string folderName)
        {    
            var element = waitableDriver.GetElementByCssSelector(".last-folder");
            FrameworkUnitTestAssertion.AssertNotNull(element,"Fail : '{0}' not found.", folderName);
            FrameworkUnitTestAssertion.Assert(element.Text == folderName,"Expected Folder:{0} Found Folder:{1}",folderName,element.Text);            
        }

        /// <summary>
        /// This method is for <RunFlow> action , running entity or both.
        /// </summary>
        /// <param name="waitableDriver"></param>
        /// <param name="actionName"></param>
        public static void AssertAndClickOnRunActionOfEntity(WebDriverWait waitableDriver, string actionName)
        {
            var element = waitableDriver.UntilWithoutTimeout((d) =>
            {
                var js = d as IJavaScriptExecutor;
                return (IWebElement) js?.ExecuteScript(
                    $"return $('ul.action-list-items a.ui-link-inherit').filter(function(){{return $.trim($(this).html())=='{actionName}'}})[0]");
            });
            FrameworkUnitTestAssertion.AssertNotNull(element, "Fail : 'Run flow action ' not found.");
            element.Click();
        }

        /// <summary>
        /// This method is for wait until header title of run entity appear
        /// </summary>
        /// <param name="waitableDriver"></param>
        /// <param name="title"></param>
        public static void AssertHeaderTitleOfRunEntity(WebDriverWait waitableDriver, string title)
        {
            var element = waitableDriver.UntilWithoutTimeout((d) =>
            {
                var js = d as IJavaScriptExecutor;
                return (IWebElement)js?.ExecuteScript(
                    $"return $('div h1:contains(\"{title}\")')[0]");
            });

            FrameworkUnitTestAssertion.AssertNotNull(element,$"Fail : '{title} title in header' not found.");
        }

        /// <summary>
        /// This method is for getting back button element from page ,who have more than one panel .For example : mobile action wrong folder subaction click,top menu panel will open
        /// on {folder subactionpage} behind top menu element,than clicking this method will enable us to get element from behind top menu
        /// and perform click which will close top menu action panel.Button should be primary.
        /// </summary>
        /// <param name="waitableDriver"></param>
        public static void GetBackButtonAndClick(WebDriverWait waitableDriver)
        {
            // The actions panel must exist first, so the back button lookup is limited to the one
            // inside #actions, not any other page's back button.
            var actionsContainerPanel = waitableDriver.GetElementByCssSelector("[id='actions']");
            FrameworkUnitTestAssertion.AssertNotNull(actionsContainerPanel,"Fail : 'Right Panel' not found");
            var backButton = waitableDriver.GetElementByCssSelector("div#actions a.back-button");
            FrameworkUnitTestAssertion.AssertNotNull(backButton,"Fail : Back button not found");
            backButton.Click();
        }

        /// <summary>
        /// This method is for trigger <actionSubAction> checking exist on side panel.
        /// </summary>
        /// <param name="waitableDriver"></param>
        /// <param name="actionSubAction"></param>
        public static void AssertAndCheckActionSubAction(WebDriverWait waitableDriver, string actionSubAction)
        {
            //Wait untill java script queries and return element when open actions.
            var element = waitableDriver.UntilWithoutTimeout((d) =>
            {
                var js = d as IJavaScriptExecutor;
                return (IWebElement) js?.ExecuteScript(
                    $"return $('ul.sub-action-list-items a.ui-link-inherit:visible').filter(function(){{return $.trim($(this).html())=='{actionSubAction}'}})[0]");
            });
            FrameworkUnitTestAssertion.AssertNotNull(element,$"Fail : '{actionSubAction}' subaction not found.");
        }

        /// <summary>
        /// Is method for clicking on arrow up icon with id backtotop and checks is visible for refresh,view,export option
        /// </summary>
        /// <param name="waitableDriver"></param>
        public static void ClickOnReportActionArrowRVSP(WebDriverWait waitableDriver)
        {
            var arrowButtonElement = waitableDriver.GetElementById("BackToTop", true);
            arrowButtonElement.Click();
            // The fixed two-second pause gives the options panel time to finish its open animation
            // before its visibility is read once.
            Thread.Sleep(TimeSpan.FromSeconds(2));
            var originalWaitTimeout = waitableDriver.Timeout;
            // The wait timeout is lowered to two seconds only around the visibility check, so a
            // panel that never shows fails quickly instead of using the full wait.
            waitableDriver.Timeout = TimeSpan.FromSeconds(2);
            // This reads visibility once after the pause rather than polling, so a slower
            // animation makes the assertion fail.
            var checkOptionsPanelVisible = waitableDriver.ExecuteScriptWithResult<bool>("return $('.report-option').is(':visible')");
            FrameworkUnitTestAssertion.Assert(checkOptionsPanelVisible, "Report options is not visible after clicking option button");
            //Reset the original timeout.
            waitableDriver.Timeout = originalWaitTimeout;
        }

        /// <summary>
        ///This method is for clicking on folder tree button and checking  'Folder tree' icon open  
        /// </summary>
        /// <param name="waitableDriver"></param>
        public static void CheckAndClickFolderButton(WebDriverWait waitableDriver)
        {
            //waiting for element to get displayed in DOM
            var folderTreeFolderIcon = waitableDriver.UntilWithoutTimeout((d) =>
            {
                // FindElement throws NoSuchElementException while the button is absent; the wait
                // only keeps retrying if it ignores that exception type.
                return d.FindElement(By.Id("dec-folder-button"));
            });
            // Folder tree folder icon exist check
            FrameworkUnitTestAssertion.AssertNotNull(folderTreeFolderIcon, "Fail : 'Folder Tree' Icon not found");         
            //For opening side-panel folder panel.
            folderTreeFolderIcon.Click();
            // The one-second pause lets the panel start opening before the open-class poll below
            // begins.
            Thread.Sleep(TimeSpan.FromSeconds(1));
            //Wait untill side-folder panel is open.
            waitableDriver.UntilWithoutTimeout((d) =>
            {
                var js = d as IJavaScriptExecutor;
                if (js != null)
                {
                    // The panel id is fixed to 'folder' here, while the other panel waits take the
                    // id as a parameter.
                    var isOpen = (bool)js.ExecuteScript($"return $('#folder').hasClass('ui-panel-open')");
                    return isOpen;
                }
                return false;
            });
        }

        /// <summary>
        /// This method is for wait for side folder panel to get close.
        /// </summary>
        /// <param name="waitableDriver"></param>
        /// <param name="panelId"></param>
        public static void WaitUntilLeftFolderPanelIsClosed(WebDriverWait waitableDriver , string panelId)
        {
             waitableDriver.UntilWithoutTimeout((d) =>
            {
                var js = d as IJavaScriptExecutor;
                if (js != null)
                {
                    var isClosed = (bool)js.ExecuteScript(string.Format("return $('#{0}').hasClass('ui-panel-closed')", panelId));
                    return isClosed;
                }
                return false;
            });  
        }

        /// <summary>
        /// This method is for wait for side folder panel to get open.
        /// </summary>
        /// <param name="waitableDriver"></param>
        /// <param name="panelId"></param>
        public static void WaitUntilLeftFolderPanelGetOpen(WebDriverWait waitableDriver, string panelId)
        {
            waitableDriver.UntilWithoutTimeout((d) =>
            {
                var js = d as IJavaScriptExecutor;
                if (js != null)
                {
                    var isOpen = (bool)js.ExecuteScript(string.Format("return $('#{0}').hasClass('ui-panel-open')", panelId));
                    return isOpen;
                }
                return false;
            });  
        }
        /// <summary>
        /// This method is for wait until mobile main page of side folder panel is get displayed
        /// </summary>
        /// <param name="waitableDriver"></param>
        public static void WaitUntilMainPageIsDisplayed(WebDriverWait waitableDriver)
           {
            waitableDriver.UntilWithoutTimeout((d) =>
            {
                var js = d as IJavaScriptExecutor;
                if (js != null)
                {
                    var count = js.ExecuteScript("return $('div.ui-panel-content-wrap-closed').length");
                      // The wait treats exactly one closed content wrapper as the main page shown;
                      // a count of zero or more than one keeps polling. Returning null rather than
                      // false is what keeps a wait that returns objects polling.
                      if(!(Convert.ToInt32(count)==1))                        
                      return null;
                    else           
                      return "closed";   
                }
                return null;   
            });
            // The extra two-second pause after the wrapper closes gives the main page time to
            // settle before the next step.
            Thread.Sleep(TimeSpan.FromSeconds(2));
        }

        /// <summary>
        /// This method is for wait until the action page of a flow is active
        /// </summary>
        /// <param name="waitableDriver"></param>
        public static void WaitForFlowToLoad(WebDriverWait waitableDriver)
        {
            waitableDriver.UntilWithoutTimeout((d) =>
            {
                var js = d as IJavaScriptExecutor;
                if (js != null)
                {
                    // Both this method and the one below wait for the same condition, the
                    // #action-page element having jQuery Mobile's ui-page-active class.
                    var pageloaded = (bool)js.ExecuteScript($"return $('#action-page').hasClass('ui-page-active')");
                    return pageloaded;
                }
                return false;
            });
         }
        /// <summary>
        /// This method is for opening the report options and performing click on refresh
        /// </summary>
        /// <param name="waitableDriver"></param>
        public static void RefreshPage(WebDriverWait waitableDriver)
        {
            var arrowButtonElement = waitableDriver.GetElementById("BackToTop", true);
            arrowButtonElement.Click();
            Thread.Sleep(TimeSpan.FromSeconds(2));
            var originalWaitTimeout = waitableDriver.Timeout;
            waitableDriver.Timeout = TimeSpan.FromSeconds(2);
            // The same two-second visibility check as in the report-arrow helper; the refresh link
            // is only looked for after the options panel is confirmed visible.
            var checkOptionsPanelVisible = waitableDriver.ExecuteScriptWithResult<bool>("return $('.report-option').is(':visible')");
            FrameworkUnitTestAssertion.Assert(checkOptionsPanelVisible, "Report options is not visible after clicking option button");
            //Reset the original timeout.
            waitableDriver.Timeout = originalWaitTimeout;
            // The selector uses jQuery's :contains pseudo-class, so it only works if the lookup
            // helper resolves selectors through jQuery rather than the browser's native CSS
            // engine.
            var refreshButton = waitableDriver.GetElementByCssSelector("a.refresh-report:contains('Refresh')");
            FrameworkUnitTestAssertion.AssertNotNull(refreshButton, "Fail : 'Refresh' not found");
            refreshButton.Click();
            // The pause gives the report time to reload, since nothing here waits for a specific
            // refreshed state.
            Thread.Sleep(TimeSpan.FromSeconds(2));            
            }
        /// <summary>
        /// This method is for wait until page is displayed after clicking any action 
        /// </summary>
        /// <param name="waitableDriver"></param>
        public static void WaitForPageToDisplayAfterClickingAction(WebDriverWait waitableDriver)
        {
            waitableDriver.UntilWithoutTimeout((d) =>
            {
                var js = d as IJavaScriptExecutor;
                if (js != null)
                {
                    var pageloaded = (bool)js.ExecuteScript($"return $('#action-page').hasClass('ui-page-active')");
                    return pageloaded;
                }
                return false;
            });
        }
    }

    
}
