/*
 * UI tests drive the web client with Selenium under NUnit to check that a folder change event
 * raised by running a flow refreshes the page: a new entity row shows up, a new sub-folder appears
 * in the tree, and a deleted folder disappears. Each test hands a lambda to one of three runners
 * (Run, RunFolderAdd, RunFolderDelete). Each runner logs in, walks the folder tree down to
 * FolderChangeEvent, runs the lambda, and clears server-side data in a finally block, so cleanup
 * happens even after a failed assertion. Page elements are found by jQuery scripts run in the
 * browser that match on trimmed text.
 */
using System;
using System.Threading;
using JaltaTec.UnitTests.Web.Dummy_Data;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Events
{
    [TestFixture]
    public class FolderChangeEventFromFlow
    {
        /// <summary>
        /// The delete scripts in DeleteSubFolderAddedAtProperLevelOnFolderChange and DeleteFolder
        /// hard-code this same text, so a change here must be made there too.
        /// </summary>
        public const string FOLDER_TO_DELETE = "DummyFolderExtention";
        public const string FOLDER_NAME = "FolderChangeEvent";
        //Events is subfolder of UnitTestingFolder/UITesting folder
        public const string EVENT_FOLDER_NAME = "Events";
        //Do not modify existing values of below constants as they are used in flow ('AddDummyEntity') which generates random entity on each run.
        //You can add new constants if required.
        public const string FOLDER_ID = "a45818b3-4717-11e5-ab86-902b34b3ba26";
        public const string FLOW_NAME = "AddDummyEntity";
        /// <summary>
        /// The tests count the folder as refreshed once a grid row with exactly this text appears
        /// after the flow runs.
        /// </summary>
        public const string DUMMY_ENTITY_NAME = "Ahab";
        public const string ADD_FOLDER_EXTENTION_FLOW = "AddDummyFolderExtention";
        /// <summary>
        /// Tree node text that GetNewlyAddedFolder waits for after the add-extension flow has run.
        /// </summary>
        public const string FOLDER_EXTENTION_NAME = "DummyExtention";
        /// <summary>
        /// Resolved by reflection in RunFolderDelete, and an instance of it becomes the saved
        /// folder's extension data.
        /// </summary>
        public const string EXTENTION_TYPE_NAME = "UnitTests.UITesting.Events.FolderChangeEvent.DummyFolderExtention";


        [TestFixtureSetUp]
        public void Init()
        {
            // Runs once for the fixture, before any of its tests.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void OnFolderView()
        {
            Run((driver, waitableDriver) =>
            {
                WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "Folder View");
                // A fixed five-second pause lets the folder view load before the report grid is
                // searched; nothing is polled during it.
                Thread.Sleep(TimeSpan.FromSeconds(5));
                IWebElement flowRow = GetReportRow(waitableDriver, FLOW_NAME, "Flow: '" + FLOW_NAME + "' not found on report");
                FrameworkUnitTestAssertion.AssertNotNull(flowRow, "Fail: Unable to find AddDummyEntity Data row");
                WebElementHelper.ExecuteClickEvent(flowRow, driver);
                // The description showing in the preview panel confirms the row click selected the
                // flow before Run Flow is used.
                IWebElement flowDescription = WebElementHelper.GetElementFilterByContent(waitableDriver, "div.reportDescriptionPreviewSub p span", FLOW_NAME, false);
                FrameworkUnitTestAssertion.AssertNotNull(flowDescription, "Fail : '" + FLOW_NAME + "' description not visible on right side report description panel of folder view, as '" + FLOW_NAME + "' flow on folder view not clicked.");
                ClickRunFlowAction(waitableDriver);
                // The return value is discarded, so this check rests on the lookup's own error
                // message handling.
                GetReportRow(waitableDriver, DUMMY_ENTITY_NAME, "Folder is not refreshed after folder change event");
            });
        }

        [Test]
        public void OnDesignerView()
        {
            Run((driver, waitableDriver) =>
            {
                // The same flow is reached through the designer search instead of a folder view
                // row.
                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, FLOW_NAME);
                ClickRunFlowAction(waitableDriver);
                // The doubled braces are C# interpolation escapes, so the script gets single
                // braces. Here the match is made on the .DefaultGridAction cell of the jqGrid body
                // table.
                waitableDriver.GetElementByJavaScript(
                        $"return $('.reportViewerData table.ui-jqgrid-btable tr .DefaultGridAction').filter(function(){{return $.trim($(this).text())=='{DUMMY_ENTITY_NAME}'}})[0]",
                        errorMessage: "Folder is not refreshed after folder change event");
            });
        }

        [Test]
        public void SubFolderAddedAtProperLevelOnFolderChange()
        {
            RunFolderAdd((treeCommand) =>
            {
                // The folder is checked in the tree, then looked up again after the report viewer
                // refresh rather than reused, to show the node is still there after a grid
                // refresh.
                IWebElement targetFolder = GetNewlyAddedFolder(treeCommand);
                FrameworkUnitTestAssertion.AssertNotNull(targetFolder, $"Folder with name = {FOLDER_EXTENTION_NAME} not found");
                IWebElement btnRefreshReportViewer = treeCommand.WaitableDriver.GetElementByCssSelector("div[data-component-name='ReportViewerPart'] a.gridrefresh", false);
                FrameworkUnitTestAssertion.AssertNotNull(btnRefreshReportViewer, "Refresh button not found on report viewer.");
                btnRefreshReportViewer.Click();
                targetFolder = GetNewlyAddedFolder(treeCommand);
                FrameworkUnitTestAssertion.AssertNotNull(targetFolder, $"Folder with name = {FOLDER_EXTENTION_NAME} not found after clicking on refresh button present on report viewer");
            });

        }

        [Test]
        public void DeleteSubFolderAddedAtProperLevelOnFolderChange()
        {
            RunFolderDelete((treeCommand) =>
            {
                IWebElement folderToDelete = GeFolderToDelete(treeCommand);
                FrameworkUnitTestAssertion.AssertNotNull(folderToDelete, $"Folder with name = {FOLDER_TO_DELETE} not found");
                IWebElement btnRefreshReportViewer = treeCommand.WaitableDriver.GetElementByCssSelector("div[data-component-name='ReportViewerPart'] a.gridrefresh", false);
                FrameworkUnitTestAssertion.AssertNotNull(btnRefreshReportViewer, "Refresh button not found on report viewer.");
                btnRefreshReportViewer.Click();
                // The first delete attempt happens here; the polling loop below calls DeleteFolder
                // again for as long as the folder text is still found.
                DeleteFolder(treeCommand);
                // The lambda returns null while a match remains and "deleted" once none does. A
                // driver without JavaScript support also gives null. The final assertion needs the
                // non-null result.
                var dummyFolders = treeCommand.WaitableDriver.UntilWithoutTimeout((d) =>
                {
                    var jsexec = d as IJavaScriptExecutor;
                    if (jsexec != null)
                    {
                        var reportNames = jsexec.ExecuteScript(
                            "return $('div.designerDetailsTextBar').filter(function(){{return $.trim($(this).clone().children().remove().end().text())=='DummyFolderExtention'}}).length");

                        if (Convert.ToInt32(reportNames) != 0)
                        {
                            DeleteFolder(treeCommand);
                            return (string)null;
                        }
                        else
                            return "deleted";
                    }
                    else
                        return null;

                });
                FrameworkUnitTestAssertion.AssertNotNull(dummyFolders, "Folder must be deleted after click on Delete Folder action");
            });

        }

        /// <summary>
        /// Deletes through the UI in order: find the tree node, find the report viewer row, hover
        /// Manage, click Delete Folder, confirm with the first visible button whose id starts with
        /// btnSave_, then refresh the report viewer. Each step asserts that its element was found
        /// before the next step runs.
        /// </summary>
        private void DeleteFolder(FolderTreeCommandHandler treeCommand)
        {
            IWebElement folderToDelete = GeFolderToDelete(treeCommand);
            FrameworkUnitTestAssertion.AssertNotNull(folderToDelete, $"Folder with name = {FOLDER_TO_DELETE} not found after clicking on refresh button present on report viewer");
            IWebElement reportViewerRow = treeCommand.WaitableDriver.UntilWithoutTimeout((d) => ((IJavaScriptExecutor)d).ExecuteScript(
                    "return $('.reportViewerData .ui-jqgrid-btable tr .DefaultGridAction').filter(function(){{return $.trim($(this).clone().children().remove().end().text())=='DummyFolderExtention'}})[0]",
                    FOLDER_EXTENTION_NAME)) as IWebElement;
            FrameworkUnitTestAssertion.AssertNotNull(reportViewerRow, $"Unable to find folder extention with name 'DummyFolderExtention'");

            IWebElement manageActionsItem = treeCommand.WaitableDriver.UntilWithoutTimeout((d) => ((IJavaScriptExecutor)d).ExecuteScript(
                    "return $('.reportPreviewActions .menu-holder-base:visible li a').filter(function(){{return $.trim($(this).text())=='Manage'}})[0]")) as IWebElement;

            FrameworkUnitTestAssertion.AssertNotNull(manageActionsItem, $"Manage action still not visible.");
            // Hover is the WebElementExtender method; ul.ActiveSubmenu is expected to be visible
            // after it, and Delete Folder is looked for only after that.
            manageActionsItem.Hover();
            var subActionsList = treeCommand.WaitableDriver.GetElementByCssSelector("ul.ActiveSubmenu:visible", false);
            FrameworkUnitTestAssertion.AssertNotNull(subActionsList, "Unable to find Sub Actions after hover on Manage action.");
            var deleteElement = treeCommand.WaitableDriver.UntilWithoutTimeout((d) => ((IJavaScriptExecutor)d).ExecuteScript(
                    $"return $('span:visible').filter(function(){{return $.trim($(this).html())=='Delete Folder'}})[0]",
                    FOLDER_EXTENTION_NAME)) as IWebElement;
            FrameworkUnitTestAssertion.AssertNotNull(deleteElement, "Unable to find 'Delete Folder' action.");
            deleteElement.Click();
            IWebElement actionBtnOk = treeCommand.WaitableDriver.UntilWithoutTimeout((d) => ((IJavaScriptExecutor)d).ExecuteScript(
                    $"return $('[id^=btnSave_]:visible')[0]",
                    FOLDER_EXTENTION_NAME)) as IWebElement;
            FrameworkUnitTestAssertion.AssertNotNull(actionBtnOk, "Unable to find Ok button after click on 'Delete Folder' action.");
            actionBtnOk.Click();

                IWebElement refreshElement = treeCommand.WaitableDriver.GetElementByCssSelector("div[data-component-name='ReportViewerPart'] a.gridrefresh", false);
                FrameworkUnitTestAssertion.AssertNotNull(refreshElement, "Refresh button not found on report viewer.");
                // The refresh click runs inside DoSafeFromStaling because the grid can re-render
                // after the delete.
                WebTestsHelper.DoSafeFromStaling(treeCommand.WaitableDriver, () =>
                {
                    refreshElement.Click();
                });
        }


        /// <summary>
        /// Polls until the script returns the enclosing li of the tree anchor whose trimmed text
        /// equals FOLDER_EXTENTION_NAME.
        /// </summary>
        private IWebElement GetNewlyAddedFolder(FolderTreeCommandHandler treeCommand)
        {
            IWebElement targetFolder =
                treeCommand.WaitableDriver.UntilWithoutTimeout((d) => ((IJavaScriptExecutor)d).ExecuteScript($"return $('#FoldersTree a').filter(function(){{return $.trim($(this).text())=='{FOLDER_EXTENTION_NAME}'}}).closest('li')[0]") as IWebElement);
            return targetFolder;
        }


        /// <summary>
        /// Same tree lookup as GetNewlyAddedFolder, for FOLDER_TO_DELETE.
        /// </summary>
        private IWebElement GeFolderToDelete(FolderTreeCommandHandler treeCommand)
        {
            IWebElement targetFolder =
                treeCommand.WaitableDriver.UntilWithoutTimeout((d) => ((IJavaScriptExecutor)d).ExecuteScript(
                    $"return $('#FoldersTree a').filter(function(){{return $.trim($(this).text())=='{FOLDER_TO_DELETE}'}}).closest('li')[0]") as IWebElement);
            return targetFolder;
        }

        /// <summary>
        /// Folder tree command whose Run does nothing.
        /// </summary>
        private class DummyFolderCommand : AbstractFolderTreeCommand
        {
            public DummyFolderCommand(string folderName, RemoteWebDriver driver)
                            : base(folderName, driver)
            {
            }


            public override void Run(IWebElement element)
            {
            }
        }

        /// <summary>
        /// Chained Expand and Click calls open Unit Tests, UI Testing and Events, then select
        /// FolderChangeEvent; Execute applies them. The handler's WebDriverWait is then passed to
        /// the test.
        /// </summary>
        private void Run(Action<RemoteWebDriver, WebDriverWait> test)
        {
            WebTestRunner.LoginUserAndRunTest(delegate (RemoteWebDriver driver)
            {
                FolderTreeCommandHandler treeCommand = new FolderTreeCommandHandler(driver);

                treeCommand
                    .Expand("Unit Tests")
                    .Expand("UI Testing")
                    .Expand(EVENT_FOLDER_NAME)
                    .Click(FOLDER_NAME)
                    .Execute();

                WebDriverWait webDriverWait = treeCommand.WaitableDriver;
                try
                {
                    test(driver, webDriverWait);
                }
                finally
                {
                    // Removes entities created by AddDummyEntity runs under FOLDER_ID, whether the
                    // test passed or threw.
                    IDummyEntityService service = DummyEntityService.Instance;
                    service.DeleteByFolderId(UserContextHolder.GetCurrent(), FOLDER_ID);
                }
            });
        }

        private void RunFolderAdd(Action<FolderTreeCommandHandler> test)
        {
            WebTestRunner.LoginUserAndRunTest(delegate (RemoteWebDriver driver)
            {
                // Clears extension folders left by earlier runs before the flow adds one, so the
                // tree lookup cannot match an old folder.
                EnsureNoDummyExtention();
                FolderTreeCommandHandler treeCommand = new FolderTreeCommandHandler(driver);

                // FolderChangeEvent is expanded as well, so the new sub-folder under it can be
                // seen in the tree.
                treeCommand
                    .Expand("Unit Tests")
                    .Expand("UI Testing")
                    .Expand(EVENT_FOLDER_NAME)
                    .Click(FOLDER_NAME)
                    .Expand(FOLDER_NAME)
                    .Execute();

                WebDriverWait webDriverWait = treeCommand.WaitableDriver;
                WebElementHelper.SearchAndClickDesignerElement(driver, webDriverWait, ADD_FOLDER_EXTENTION_FLOW);
                try
                {
                    ClickRunFlowAction(webDriverWait);

                    WebElementHelper.CheckVisibility(webDriverWait, "div#spinner");

                    test(treeCommand);
                }
                finally
                {
                    // delete created folder
                    EnsureNoDummyExtention();
                }
            });
        }

        private void RunFolderDelete(Action<FolderTreeCommandHandler> test)
        {
            WebTestRunner.LoginUserAndRunTest(delegate (RemoteWebDriver driver)
            {
                // Saves the folder to delete straight through the service layer. It gets a fresh
                // GUID id that replaces the constructor's, an empty description, an instance of
                // EXTENTION_TYPE_NAME as extension data, and the
                // DummyFolderExtentionFolderBehavior behavior type that EnsureNoDummyExtention
                // searches for.
                Folder folder = new Folder(FOLDER_TO_DELETE, FOLDER_ID);
                folder.FolderID = Guid.NewGuid().ToString();
                folder.EntityDescription = string.Empty;
                Type extentionType = TypeUtilities.FindTypeByFullName(EXTENTION_TYPE_NAME, true);
                // The as cast gives null if the resolved type does not derive from
                // AbstractEntityExtensionData.
                AbstractEntityExtensionData obj = Activator.CreateInstance(extentionType) as AbstractEntityExtensionData;
                folder.ExtensionData = obj;
                folder.FolderBehaviorType = "UnitTests.UITesting.Events.FolderChangeEvent.DummyFolderExtentionFolderBehavior";
                FolderService.Instance.Save(UserContextHolder.GetCurrent(), folder);

                FolderTreeCommandHandler treeCommand = new FolderTreeCommandHandler(driver);

                treeCommand
                    .Expand("Unit Tests")
                    .Expand("UI Testing")
                    .Expand(EVENT_FOLDER_NAME)
                    .Click(FOLDER_NAME)
                    .Execute();

                try
                {
                    test(treeCommand);
                }
                finally
                {
                    // delete created folder
                    EnsureNoDummyExtention();
                }
            });
        }

        /// <summary>
        /// Deletes, through the service layer, every folder returned for FOLDER_ID with the dummy
        /// extension behavior type. The folder runners call it both before and after their tests.
        /// </summary>
        private void EnsureNoDummyExtention()
        {
                Folder[] folders = FolderService.Instance.GetFoldersByBehaviorType(UserContextHolder.GetCurrent(), FOLDER_ID, "UnitTests.UITesting.Events.FolderChangeEvent.DummyFolderExtentionFolderBehavior");
                foreach (Folder folder in folders)
                {
                    FolderService.Instance.DeleteFolder(UserContextHolder.GetCurrent(), folder.FolderID, false);
                }
        }

        /// <summary>
        /// Clicks Run Flow and then closes the synchronous flow message dialog before later steps
        /// look for page elements.
        /// </summary>
        private void ClickRunFlowAction(WebDriverWait webDriverWait)
        {
            IWebElement btnRunFlow = WebElementHelper.GetBaseFlowActionElementByActionName(webDriverWait, "Run Flow");
            btnRunFlow.Click();
            WebElementHelper.CloseSyncFlowMessageDialog(webDriverWait);
        }

        /// <summary>
        /// Finds the .GridAction whose trimmed text equals rowText and returns its enclosing td.
        /// When nothing is found, the caller's assertMessage is passed on as the error.
        /// </summary>
        private IWebElement GetReportRow(WebDriverWait webDriverWait, string rowText, string assertMessage)
        {
            IWebElement tableRow = webDriverWait.GetElementByJavaScript($"return $('.reportViewerData td .GridAction').filter(function(){{return $.trim($(this).text())=='{rowText}'}}).closest('td')[0]",
                                                                errorMessage: assertMessage);
            return tableRow;
        }
    }
}
