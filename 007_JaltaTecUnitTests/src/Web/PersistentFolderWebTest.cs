/*
 * Drives one browser session through a persistent-folder scenario. It opens a test page from the
 * folder tree and runs a flow that creates a folder, then checks the comment and description that
 * flow wrote into the folder. Next it adds a To Do assignment through the folder's action menu and
 * confirms the assignment shows on the folder timeline. The folder and assignment entity ids are
 * captured into locals declared outside the try block, so the finally block can delete both
 * records through the ORM whether the steps passed or failed.
 */
using System;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
    public class PersistentFolderWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            // Runs once before any test in this fixture, so the Selenium configuration check is
            // not repeated per test.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void PersistentFolderTest()
        {
            // The runner logs a user in and then calls this lambda with the browser driver.
            WebTestRunner.LoginUserAndRunTest(t =>
            {
                // The cast happens before the try block, so a driver of another type fails the
                // test before any data is created or cleanup is attempted.
                RemoteWebDriver driver = (RemoteWebDriver)t;
                // This single wait, with its 60-second timeout, is shared by every element lookup
                // below.
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // Both ids start empty and are filled in only as the steps reach them; the finally
                // block passes whatever value they hold to Delete.
                string todoTestAssignmentId = string.Empty;
                string folderId = string.Empty;

                //If failed on any stage the test must be failed.
                try
                {
                    // Expands two folder-tree nodes and then clicks the test page; Execute ends
                    // the chained calls.
                    FolderTreeCommandHandler cmd = new FolderTreeCommandHandler(driver);
                    cmd.Expand("Unit Tests")
                        .Expand("UI Testing")
                        .Click("Persistent Folder Test")
                        .Execute();

                    #region 1. Trigger persistent folder flow.

                    // The flow is found by name, its title bar is clicked to select it, and then
                    // its Run Flow action is looked up and clicked.
                    string flowId = WebElementHelper.GetFlowEntityIdByFlowName(wait, "Create Persistent Folder Flow");
                    IWebElement flowBucket = WebElementHelper.GetFlowItemTitleBar(wait, flowId);
                    flowBucket.Click();
                    IWebElement runFlowElement = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                    runFlowElement.Click();

                    //Check if popup is showed in right upper corner with notification message.
                    IWebElement popupCloseElement = wait.GetElementByCssSelector("[id^='NotificationClose']", false);
                    // The lookup passes false and the result is null-checked, so the notification
                    // popup is optional and is closed only if it appeared.
                    if (popupCloseElement != null)
                        popupCloseElement.Click();

                    // Refreshing the breadcrumb is what lets the folder created by the flow appear
                    // on the page.
                    IWebElement refreshElement = wait.GetElementByCssSelector("#Breadcrumbs .MB-Refresh", false);
                    FrameworkUnitTestAssertion.AssertNotNull(refreshElement, "Breadcrum refresh button not found.");
                    refreshElement.Click();

                    // The script returns the table row that encloses the first designer group
                    // table; the lambda yields null when the driver cannot run scripts or no such
                    // row exists yet.
                    var folderElement = wait.UntilWithoutTimeout(d =>
                    {
                        var jsDrv = d as IJavaScriptExecutor;
                        return jsDrv == null ? null : (IWebElement)jsDrv.ExecuteScript("return $('table.designerGroupElement').closest('tr')[0]");
                    });

                    FrameworkUnitTestAssertion.AssertNotNull(folderElement, "Process data not found.");

                    //need folder entity id
                    folderId = folderElement.GetAttribute("entityid");

                    // The designer table is searched only within the folder row found above, and
                    // the timeline and description checks that follow depend on this click.
                    IWebElement containerElement = wait.GetElementByCssSelector(folderElement, "table.designerGroupElement", false);
                    FrameworkUnitTestAssertion.AssertNotNull(containerElement, "Persistent folder not found.");
                    containerElement.Click();

                    //Check if added comment from flow actions to the persistent folder is added on comments list grid.
                    string commentElementSelector = "return $('.FolderTimeLineDescription p span').filter(function(){{return $.trim($(this).text())=='{0}'}})[0]";

                    IWebElement commentNameElement = wait.UntilWithoutTimeout(d =>
                    {
                        var jsDrv = d as IJavaScriptExecutor;
                        return jsDrv == null ? null : (IWebElement)jsDrv.ExecuteScript(string.Format(commentElementSelector, "comment name"));
                    });

                    FrameworkUnitTestAssertion.AssertNotNull(commentNameElement, "Comment name added from flow not found.");

                    IWebElement commentDescriptionElement = wait.UntilWithoutTimeout(d =>
                    {
                        var jsDrv = d as IJavaScriptExecutor;
                        return jsDrv == null ? null : (IWebElement)jsDrv.ExecuteScript(string.Format(commentElementSelector, "folder comment"));
                    });

                    FrameworkUnitTestAssertion.AssertNotNull(commentDescriptionElement, "Comment description added from flow not found.");

                    // Unlike the timeline spans, the description is compared with exact, untrimmed
                    // equality against "folder description".
                    IWebElement descriptionInputElement = wait.UntilWithoutTimeout(d => d.FindElement(By.ClassName("FolderDataRichTextBoxStyle")));
                    FrameworkUnitTestAssertion.AssertNotNull(descriptionInputElement, "Folder description input not found.");
                    FrameworkUnitTestAssertion.Assert(descriptionInputElement.Text.Equals("folder description"), "Description does not match the description added from flow.");

                    #endregion

                    #region 2. Add TODO assignment to the persistent folder through the folder actions. and check if folder assignment is added.

                    //Get secondary action buttons bar.
                    IWebElement secondaryActionElement = WebElementHelper.GetSecondaryActionButtonInActionsBar(wait, "All");
                    secondaryActionElement.Click();

                    //Click on Add action.
                    IWebElement addActionElement = WebElementHelper.FindActionElement(wait, "Add");
                    addActionElement.Click();

                    //This test is only for To Do
                    IWebElement actionSubElement = WebElementHelper.GetActionElementFromSubMenuContainer(wait, "To Do (Assigned To Me)");
                    actionSubElement.Click();

                    // The dialog is found by the same title as the menu entry, and the title box
                    // is then searched only inside it.
                    IWebElement todoAssignmentDialog = WebElementHelper.GetDialogByTitle(wait, "To Do (Assigned To Me)");
                    string todoAssignmentName = "To Do Test Assignment";

                    IWebElement assignmentTitleInputElement = wait.UntilWithoutTimeout(d => todoAssignmentDialog.FindElement(By.Id("getTitleAndDescriptionAction_CurrentAnswer_Title")));
                    FrameworkUnitTestAssertion.AssertNotNull(assignmentTitleInputElement, "Add To Do input text box not found on dialog.");
                    assignmentTitleInputElement.SendKeys(todoAssignmentName);

                    //Continue with dialog by tapping ok button.
                    IWebElement continueBtn = wait.GetElementByCssSelector(todoAssignmentDialog, "div.commonbutton div.sub-CB input[id='btOK']", false);
                    FrameworkUnitTestAssertion.AssertNotNull(continueBtn, "OK button not found on dialog.");
                    continueBtn.Click();

                    //Check if popup is showed in right upper corner with notification message.
                    IWebElement secondPopupCloseElement = wait.GetElementByCssSelector("[id^='NotificationClose']", false);
                    if (secondPopupCloseElement != null)
                        secondPopupCloseElement.Click();

                    // The refresh button is looked up again instead of reusing the element found
                    // earlier.
                    refreshElement = wait.GetElementByCssSelector("#Breadcrumbs .MB-Refresh", false);
                    FrameworkUnitTestAssertion.AssertNotNull(refreshElement, "Breadcrum refresh button not found.");
                    refreshElement.Click();

                    // Uses the same exact-text timeline match as the comment checks, now with the
                    // assignment name.
                    IWebElement todoTestAssignmentElement = wait.UntilWithoutTimeout(d =>
                    {
                        var jsDrv = d as IJavaScriptExecutor;
                        return jsDrv == null ? null : (IWebElement)jsDrv.ExecuteScript(string.Format("return $('.FolderTimeLineDescription p span').filter(function(){{return $.trim($(this).text())=='{0}'}})[0]", todoAssignmentName));
                    });

                    FrameworkUnitTestAssertion.AssertNotNull(todoTestAssignmentElement, string.Format("{0} task not found on report", todoAssignmentName));

                    // The found span is passed to the script as arguments[0]; the script climbs to
                    // its enclosing timeline item and reads its entityid, which the finally block
                    // then deletes.
                    todoTestAssignmentId = wait.UntilWithoutTimeout(d =>
                    {
                        var jsDrv = d as IJavaScriptExecutor;
                        return jsDrv == null ? null : jsDrv.ExecuteScript(string.Format("return $(arguments[0]).closest('div.folderTimeLineItems').attr('entityid')"), todoTestAssignmentElement) as string;
                    });

                    #endregion
                }
                catch (Exception ex)
                {
                    // The exception's message fills the single placeholder in the failure text.
                    FrameworkUnitTestAssertion.AssertAlways("Fail : {0}", ex.Message);
                }
                finally
                {
                    //always must be cleanup, even if exception is trow.
                    ORM<Assignment> assignmentOrm = new ORM<Assignment>();
                    // The assignment is deleted before the folder that holds it, and both calls
                    // pass true as the second argument.
                    assignmentOrm.Delete(todoTestAssignmentId, true);

                    ORM<Folder> folderOrm = new ORM<Folder>();
                    folderOrm.Delete(folderId, true);
                }
            });
        }
    }
}
