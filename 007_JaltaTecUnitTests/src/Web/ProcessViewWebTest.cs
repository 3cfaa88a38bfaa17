/*
 * Drives a browser through the process view of a folder created by running a workflow. It checks
 * three things: the view's close link, its timeline gauge, and adding a group-assigned To Do from
 * it. Each test logs in through WebTestRunner, then calls OpenProcessView to navigate the folder
 * tree, run the flow, refresh, open the new folder and return that folder's entityid. Page
 * elements are then located by polling jQuery snippets run through IJavaScriptExecutor, where a
 * null result means the element was not found on that poll. Every test ends in a finally block
 * that deletes records through ORM, whether the test passed or failed.
 */
using System;
using System.Threading;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web
{
    /// <summary>
    /// Contains Test related to Process View. os: <see cref="FlowRegressionTests"/>
    /// </summary>
    [TestFixture]
    class ProcessViewWebTest
    {
        /// <summary>
        /// Runs WebTestsHelper's Selenium configuration check once, before any test in this fixture
        /// starts a browser session.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Checks if close action link is present and working fine
        /// </summary>
        [Test]
        public void CheckIfCloseLinkIsWorkingAndDataStateIsPresent()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // The wait object wraps the logged-in driver with a 60-second timeout and is the
                // receiver of the Extenders helpers used throughout, such as
                // GetElementByCssSelector and UntilWithoutTimeout.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // assignmentFolderPath is only read by the Assignment delete in finally;
                // createdFolderPath keeps string.Empty until OpenProcessView returns.
                string assignmentFolderPath = string.Empty;
                string createdFolderPath = string.Empty;
                try
                {
                    // OpenProcessView runs the flow, opens the new folder and returns its
                    // entityid, which the finally block passes to the folder delete.
                    createdFolderPath = OpenProcessView(waitableDriver, driver);

                    // The ^= attribute selector matches any div whose id begins with
                    // FolderDataState_, whatever follows the prefix.
                    var folderDataState_Id = waitableDriver.GetElementByCssSelector("div[id^=FolderDataState_]");
                    FrameworkUnitTestAssertion.AssertNotNull(folderDataState_Id, "Unable to find FolderDataState over Process View.");

                    // The script returns the first div inside a grid cell whose trimmed inner HTML
                    // is exactly Close. When nothing matches, [0] is undefined, WebDriver hands
                    // back null and the as cast yields null, so the lambda reports not found for
                    // that poll.
                    var process_Close = waitableDriver.UntilWithoutTimeout(d =>
                    {
                        var jsExecutor = d as IJavaScriptExecutor;
                        if (jsExecutor != null)
                            return jsExecutor.ExecuteScript("return $('div.GridCellDataContainer div').filter(function(){return $.trim($(this).html())=='Close'})[0]") as
                                IWebElement;
                        // A driver without script support can never satisfy this condition.
                        return null;
                    });
                    FrameworkUnitTestAssertion.AssertNotNull(process_Close, "Unable to find close link over Process View.");
                    // Clicking Close should return to the parent folder, which GetProcessData
                    // recognises by its Process Data heading.
                    process_Close.Click();
                    // A fixed two-second pause follows the click before GetProcessData starts
                    // polling.
                    Thread.Sleep(2000);
                    var processDataNow = GetProcessData(waitableDriver);
                    FrameworkUnitTestAssertion.AssertNotNull(processDataNow, "After click on close link it should navigate to parent folder.");
                }
                catch (Exception ex)
                {
                    // Any exception thrown in the steps above ends here and is reported as one
                    // failure carrying its message; the finally block still runs afterwards.
                    FrameworkUnitTestAssertion.AssertAlways("Fail : {0}", ex.Message);
                }
                finally
                {
                    // Cleanup runs whether the test passed or failed. The true flag goes to both
                    // deletes, and the folder delete uses the entityid that OpenProcessView read
                    // from the process row.
                    ORM<Assignment> assignmentsORM = new ORM<Assignment>();
                    assignmentsORM.Delete(assignmentFolderPath, true);

                    ORM<Folder> folderORM = new ORM<Folder>();
                    folderORM.Delete(createdFolderPath, true);
                }

            });
        }

        /// <summary>
        /// Adds a To Do from the process view's secondary menu, names it abc and assigns it to the
        /// administrators group through the item selector and entity picker. It then checks that
        /// the timeline shows both the new item and the group name.
        /// </summary>
        [Test]
        public void CheckForAssignedToGroupNmae()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                string assignmentFolderPath = string.Empty;
                string createdFolderPath = string.Empty;
                try
                {
                    createdFolderPath = OpenProcessView(waitableDriver, driver);

                    var folderDataState_Id = waitableDriver.GetElementByCssSelector("div[id^=FolderDataState_]");
                    FrameworkUnitTestAssertion.AssertNotNull(folderDataState_Id, "Unable to find FolderDataState over Process View.");

                    // Here the Close link is only checked for presence, to confirm the process
                    // view rendered; unlike the other tests, this one does not click it.
                    var processData_Close = waitableDriver.UntilWithoutTimeout(d =>
                    {
                        var jsExecutor = d as IJavaScriptExecutor;
                        if (jsExecutor != null)
                            return jsExecutor.ExecuteScript("return $('div.GridCellDataContainer div').filter(function(){return $.trim($(this).html())=='Close'})[0]") as
                                IWebElement;
                        return null;
                    });
                    FrameworkUnitTestAssertion.AssertNotNull(processData_Close, "Unable to find close link over Process View.");

                    Thread.Sleep(1000);
                    //find action with secondary action
                    var secondaryAction = waitableDriver.GetElementByCssSelector("div.ActionsSecondary a");
                    FrameworkUnitTestAssertion.AssertNotNull(secondaryAction, "'Add' secondary action is not found on process view.");
                    secondaryAction.Click();

                    //add container after click on add secondary action
                    var menuContainer = waitableDriver.GetElementByCssSelector("div.menu-container:visible");
                    // Only a currently shown menu container counts, so a hidden menu left in the
                    // page does not satisfy this check.
                    FrameworkUnitTestAssertion.AssertNotNull(menuContainer, "Unable to find MenuContainer after click on Add secondary action.");

                    // Finds the first span in the visible menu whose trimmed HTML is exactly To
                    // Do.
                    var todoAction = waitableDriver.UntilWithoutTimeout(d =>
                    {
                        var jsExecutor = d as IJavaScriptExecutor;
                        if (jsExecutor != null)
                            return jsExecutor.ExecuteScript("return $('div.menu-container:visible span').filter(function(){return $.trim($(this).html())=='To Do'})[0]") as
                                IWebElement;
                        return null;
                    });
                    FrameworkUnitTestAssertion.AssertNotNull(todoAction, "Unable to find 'To Do' action after click on 'Add' secondary action.");

                    ////find "To Do" action
                    todoAction.Click();

                    //verify if propery window exist after click on add to do action
                    var assignmentPropertiesdifalog = waitableDriver.GetElementByCssSelector("div.propertyWindow:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(assignmentPropertiesdifalog, "Unable to find PropertyWindow after click on 'To Do' action.");

                    // find textbox and enter some name for assignment.
                    var propertyNamefield = waitableDriver.GetElementByCssSelector("div.editor-value-container input:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(propertyNamefield, "Unable to find name Property on propertyWindow.");
                    propertyNamefield.SendKeys("abc");

                    //press tab to update value on model 
                    propertyNamefield.SendKeys(Keys.Tab);

                    //wait for a while
                    Thread.Sleep(1000);
                    // While 'Property Name Must be Supplied' is shown, CheckValidation keeps
                    // retyping abc, then asserts that the message is gone once polling ends.
                    CheckValidation(waitableDriver, "Property Name Must be Supplied", propertyNamefield);

                    //find itemselector button and click
                    IWebElement itemSelectorElement = waitableDriver.GetElementByCssSelector("div[id^=ItemSelectorArrowDiv_]");
                    FrameworkUnitTestAssertion.AssertNotNull(itemSelectorElement, "Unable to find ItemSelectorArrow.");
                    // Clicking the arrow opens the item selector list, whose entries are matched
                    // next by exact text.
                    itemSelectorElement.Click();

                    //find itemselector drop down list to make sure it is visible.
                    var itemSelectorList = waitableDriver.GetElementByCssSelector("div[id^=ItemSelectorItemListDiv_]:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(itemSelectorList, "Unable to find ItemSelectorList after click on ItemSelectorArrow.");

                    //select 'group' from drop down list
                    var group = waitableDriver.UntilWithoutTimeout(d =>
                    {
                        var jsExecutor = d as IJavaScriptExecutor;
                        if (jsExecutor != null)
                            return jsExecutor.ExecuteScript("return $('div[id^=ItemSelectorItemListDiv_]:visible li').filter(function(){return $.trim($(this).html())=='Group'})[0]") as
                                IWebElement;
                        return null;
                    });
                    FrameworkUnitTestAssertion.AssertNotNull(group, "Unable to find 'Group' in ItemSelectionList.");
                    group.Click();

                    //wait for a while
                    Thread.Sleep(1000);

                    // select admistrator group from entity picker container.
                    var groupSelectorPane = waitableDriver.GetElementByCssSelector("input[id^=inputPick_]:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(groupSelectorPane, "Unable to find buttonPanel");
                    // The picker input is found by its inputPick_ id prefix; clicking it opens the
                    // entity picker container checked next.
                    groupSelectorPane.Click();

                    var modalDialogWindow = waitableDriver.GetElementByCssSelector("div[id^=entityPickerControlContainer_]:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(modalDialogWindow, "Unable to find entityPickerContainer.");

                    // Looks up the nested li whose data-folder-id equals ADMINISTRATORS GROUP
                    // inside an entity picker item. The escaped double quotes keep the space
                    // inside the attribute value.
                    var adminstation = waitableDriver.UntilWithoutTimeout(d =>
                    {
                        var jsExecutor = d as IJavaScriptExecutor;
                        if (jsExecutor != null)
                            return jsExecutor.ExecuteScript("return $('li.entityPickerItem li[data-folder-id=\"ADMINISTRATORS GROUP\"]')[0]") as
                                IWebElement;
                        return null;
                    });
                    FrameworkUnitTestAssertion.AssertNotNull(adminstation, "Unable to find ADMINISTRATORS GROUP on EntityPickerContainer");
                    adminstation.Click();

                    //find Ok button on modal dialog container and get clicked
                    var popupOkButton = waitableDriver.GetElementByCssSelector("div.commonbutton:visible input#entityPickerControlOK");
                    // entityPickerControlOK must sit inside a visible commonbutton div, so only
                    // the open picker's button matches.
                    FrameworkUnitTestAssertion.AssertNotNull(popupOkButton, "Unable to find Ok button.");
                    // Confirming the picker is followed by a two-second pause before the search
                    // for the remaining visible OK button.
                    popupOkButton.Click();

                    ////wait for while
                    Thread.Sleep(2000);

                    //click on OK to save todo without adding it to flow properties.
                    var okButton = waitableDriver.UntilWithoutTimeout(d =>
                    {
                        var jsExecutor = d as IJavaScriptExecutor;
                        if (jsExecutor != null)
                            return jsExecutor.ExecuteScript("return $('div.commonbutton:visible input[value=\"OK\"]:visible')[0]") as
                                IWebElement;
                        return null;
                    });
                    okButton.Click();

                    //wait for while
                    Thread.Sleep(1500);
                    // The condition counts timeline spans whose trimmed HTML is abc and returns
                    // the marker string Refresed once the count is non-zero, otherwise null. For
                    // example, a count of 1 comes back from the script as a long, Convert.ToInt32
                    // gives 1, and the lambda returns Refresed; a count of 0 keeps the poll going.
                    var timelineEvent = waitableDriver.UntilWithoutTimeout(d =>
                    {
                        var jsExecutor = d as IJavaScriptExecutor;
                        if (jsExecutor != null)
                        {
                            var elementsCount =
                                jsExecutor.ExecuteScript(
                                    "return $('div.folderTimeLineItems span').filter(function(){return $.trim($(this).html())=='abc'}).length");
                            if (Convert.ToInt32(elementsCount) != 0)
                                return "Refresed";
                        }
                        return null;
                    });

                    // check if data is refreshed to show new action "todo" in timeline.
                    FrameworkUnitTestAssertion.AssertNotNull(timelineEvent, "Refresh is not working after assign a To Do on process View.");

                    // Unlike the abc check, this is one immediate count rather than a poll, and it
                    // runs after the timeline has already shown abc; a count of 0 fails the
                    // assertion.
                    var assignedtoGroup = driver.ExecuteScript("return $('div.folderTimeLineItems span').filter(function(){return $.trim($(this).html())=='Administrators'}).length");
                    FrameworkUnitTestAssertion.Assert(Convert.ToInt32(assignedtoGroup) > 0, "assignTo group name is not displayed.");
                }
                catch (Exception ex)
                {
                    FrameworkUnitTestAssertion.AssertAlways("Fail : {0}", ex.Message);
                }
                finally
                {
                    ORM<Assignment> assignmentsORM = new ORM<Assignment>();
                    assignmentsORM.Delete(assignmentFolderPath, true);

                    ORM<Folder> folderORM = new ORM<Folder>();
                    folderORM.Delete(createdFolderPath, true);
                }

            });
        }

        /// <summary>
        /// Checks if timelineGauge is displayed over process view with relative height and width.  
        /// </summary>
        [Test]
        public void CheckTimelineGauge()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                string assignmentFolderPath = string.Empty;
                string createdFolderPath = string.Empty;
                try
                {
                    createdFolderPath = OpenProcessView(waitableDriver, driver);

                    var folderDataState_Id = waitableDriver.GetElementByCssSelector("div[id^=FolderDataState_]");
                    FrameworkUnitTestAssertion.AssertNotNull(folderDataState_Id, "Unable to find FolderDataState over Process View.");

                    // The gauge is looked up by the fixed id counter and its part by the class
                    // gaugePart; both searches cover the whole page, not just FolderDataState.
                    var timelineGauge = waitableDriver.UntilWithoutTimeout(s => s.FindElement(By.Id("counter")));
                    FrameworkUnitTestAssertion.AssertNotNull(timelineGauge, "Unable to find Timeline Gauge over FolderDataState.");

                    var timelineGaugePercentage = waitableDriver.UntilWithoutTimeout(s => s.FindElement(By.ClassName("gaugePart")));
                    FrameworkUnitTestAssertion.AssertNotNull(timelineGaugePercentage, "Unable to find percentage over FolderDataState.");

                    var processData_Close = waitableDriver.UntilWithoutTimeout(d =>
                    {
                        var jsExecutor = d as IJavaScriptExecutor;
                        if (jsExecutor != null)
                            return jsExecutor.ExecuteScript("return $('div.GridCellDataContainer div').filter(function(){return $.trim($(this).html())=='Close'})[0]") as
                                IWebElement;
                        return null;
                    });
                    FrameworkUnitTestAssertion.AssertNotNull(processData_Close, "Unable to find close link over Process View.");
                    // No pause follows this click, unlike
                    // CheckIfCloseLinkIsWorkingAndDataStateIsPresent, so GetProcessData's polling
                    // alone waits for the parent folder.
                    processData_Close.Click();

                    ////Check if it navigates to previous offlineData of parent folder.
                    var processDataNow = GetProcessData(waitableDriver);
                    FrameworkUnitTestAssertion.AssertNotNull(processDataNow, "After click on close link it should navigate to parent folder.");
                }
                catch (Exception ex)
                {
                    FrameworkUnitTestAssertion.AssertAlways("Fail : {0}", ex.Message);
                }
                finally
                {
                    ORM<Assignment> assignmentsORM = new ORM<Assignment>();
                    assignmentsORM.Delete(assignmentFolderPath, true);

                    ORM<Folder> folderORM = new ORM<Folder>();
                    folderORM.Delete(createdFolderPath, true);
                }

            });
        }

        /// <summary>
        /// Gets the process data.
        /// </summary>
        /// <param name="waitableDriver">The waitable driver.</param>
        /// <returns></returns>
        private IWebElement GetProcessData(WebDriverWait waitableDriver)
        {
            // Polls for the first visible div inside a designerGroup whose trimmed HTML is exactly
            // Process Data; callers treat its presence as proof that the parent folder is shown.
            var processData = waitableDriver.UntilWithoutTimeout(d =>
            {
                var jsExecutor = d as IJavaScriptExecutor;
                if (jsExecutor != null)
                    return jsExecutor.ExecuteScript("return $('div.designerGroup div:visible').filter(function(){return $.trim($(this).html())=='Process Data'})[0]") as
                        IWebElement;
                return null;
            });
            return processData;
        }

        /// <summary>
        /// Opens the process view and return created folder path.
        /// </summary>
        /// <param name="waitableDriver">The waitable driver.</param>
        /// <param name="driver">The driver.</param>
        private string OpenProcessView(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            // The navigation calls are chained on the handler and end with Execute, walking Unit
            // Tests and then UI Testing before selecting Persistent Folder Test.
            FolderTreeCommandHandler commandHandler = new FolderTreeCommandHandler(driver);
            commandHandler.Expand("Unit Tests").Expand("UI Testing").Click("Persistent Folder Test").Execute();

            // The flow is found by its display name, its title bar is clicked, and then its Run
            // Flow action is clicked; the comments this run should add are checked at the end of
            // this method.
            var flowElementID = WebElementHelper.GetFlowEntityIdByFlowName(waitableDriver, "Create Persistent Folder Flow");
            var flowItemTitleBar = WebElementHelper.GetFlowItemTitleBar(waitableDriver, flowElementID);
            flowItemTitleBar.Click();
            var Flowelement = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
            Flowelement.Click();

            //wait till relative notification removes from container.
            waitableDriver.UntilWithoutTimeout(d =>
            {
                var jsExecutor = d as IJavaScriptExecutor;
                if (jsExecutor != null)
                {
                    // Each poll counts elements whose id starts with NotificationClose. While any
                    // exist, it clicks the first and returns null so the wait polls again, closing
                    // one per poll. For example, two notifications take two clicking polls, and a
                    // third poll then sees 0 and returns closed.
                    var result = jsExecutor.ExecuteScript("return $(\"[id^='NotificationClose']\").length");
                    if (Convert.ToInt32(result) != 0)
                    {
                        var notificationClose = jsExecutor.ExecuteScript("return $(\"[id^='NotificationClose']\")[0]") as IWebElement;
                        if (notificationClose != null)
                            notificationClose.Click();
                        return null;
                    }
                    return "closed";
                }
                return null;
            });

            // click on Refresh breadcrumb to show created folder with data.
            waitableDriver.UntilWithoutTimeout(d =>
            {
                var jsexecutor = d as IJavaScriptExecutor;
                if (jsexecutor != null)
                {
                    // The refresh breadcrumb is clicked only once no ui-widget-overlay remains.
                    // The condition returns clicked right after that click, so the refresh happens
                    // once.
                    var result = jsexecutor.ExecuteScript("return $('div.ui-widget-overlay').length");
                    if (Convert.ToInt32(result) == 0)
                    {
                        IWebElement refreshBreadcrumb = waitableDriver.GetElementByCssSelector("#Breadcrumbs .MB-Refresh");
                        FrameworkUnitTestAssertion.AssertNotNull(refreshBreadcrumb, "Breadcrum refresh button not found.");
                        refreshBreadcrumb.Click();
                        return "clicked";
                    }
                }
                return null;
            });

            // Takes the table row enclosing the first designerGroupElement table; that row carries
            // the entityid attribute read below.
            var processData = waitableDriver.UntilWithoutTimeout(d =>
            {
                var jsExecutor = d as IJavaScriptExecutor;
                if (jsExecutor != null)
                    return jsExecutor.ExecuteScript("return $('table.designerGroupElement').closest('tr')[0]") as
                        IWebElement;
                return null;
            });

            FrameworkUnitTestAssertion.AssertNotNull(processData, "Process data not found.");
            // The entityid is returned to the tests as the created folder path and later passed to
            // the folder delete.
            string createdFolderPath = processData.GetAttribute("entityid");

            // The search is scoped to processData, so the clicked table is the one in that same
            // row.
            var persistentFolderElement = waitableDriver.GetElementByCssSelector(processData, "table.designerGroupElement");

            FrameworkUnitTestAssertion.AssertNotNull(persistentFolderElement, "Persistent folder not found.");
            persistentFolderElement.Click();

            //check if comment name and description is added from flow.
            string commentElementSelector = "return $('.FolderTimeLineDescription p span').filter(function(){{return $.trim($(this).text())=='{0}'}})[0]";
            var comments = waitableDriver.UntilWithoutTimeout(d =>
            {
                var jsExecutor = d as IJavaScriptExecutor;
                if (jsExecutor != null)
                    return jsExecutor.ExecuteScript(string.Format(commentElementSelector, "comment name")) as IWebElement;
                return null;
            });
            FrameworkUnitTestAssertion.AssertNotNull(comments, "Comment name added from flow not found.");

            // The template is reused for the description text folder comment; both texts must be
            // found before the folder path is returned.
            var cDesc = waitableDriver.UntilWithoutTimeout(d =>
            {
                var jsExecutor = d as IJavaScriptExecutor;
                if (jsExecutor != null)
                    return jsExecutor.ExecuteScript(string.Format(commentElementSelector, "folder comment")) as IWebElement;
                return null;
            });
            FrameworkUnitTestAssertion.AssertNotNull(cDesc, "Comment description added from flow not found.");
            return createdFolderPath;
        }

        /// <summary>
        /// Checks the validation.
        /// </summary>
        /// <param name="waitableDriver">The waitable driver.</param>
        /// <param name="validationMessage">The validation message.</param>
        /// <param name="fieldElement">The field element.</param>
        private void CheckValidation(WebDriverWait waitableDriver, string validationMessage, IWebElement fieldElement)
        {
            // While the given message appears in div#validationissues, each poll clears the field,
            // types abc, pauses one second and tabs out, then returns null so the wait polls
            // again. Once the count is 0, it returns closed. The same fieldElement reference is
            // reused across every retry.
            var isvalidationReminding = waitableDriver.UntilWithoutTimeout(d =>
            {
                var jsExecutor = d as IJavaScriptExecutor;
                if (jsExecutor != null)
                {
                    var resultCount =
                       jsExecutor.ExecuteScript(
                           string.Format("return $('div#validationissues span').filter(function(){{return $.trim($(this).html())=='{0}'}}).length", validationMessage));
                    if (Convert.ToInt32(resultCount) != 0)
                    {
                        // remove text from propertyField.
                        fieldElement.Clear();
                        fieldElement.SendKeys("abc");

                        //wait for a while
                        Thread.Sleep(1000);

                        //press tab to update value on model 
                        fieldElement.SendKeys(Keys.Tab);
                        return null;
                    }
                    return "closed";
                }
                return null;
            });

            // A null result here means the message was still present when the wait stopped.
            FrameworkUnitTestAssertion.AssertNotNull(isvalidationReminding,
                string.Format("Validation is still present even after filling requird field.Validation message is:'{0}'", validationMessage));
        }
    }
}
