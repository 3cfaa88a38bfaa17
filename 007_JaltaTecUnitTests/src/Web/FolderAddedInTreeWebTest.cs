/*
 * Runs an end-to-end browser check that folders created through the portal UI show up in the
 * folder tree. A logged-in driver from WebTestRunner creates a root "Designer Project" folder,
 * then a nested chain of subfolders three levels deep under it, and finally looks up the deepest
 * folder by its text in #FoldersTree. Each step reveals a menu by clicking or hovering, then finds
 * the next menu item with a jQuery script run through the driver. The root folder's element is
 * captured before the nested steps so that a finally block can delete it by its data-folder-id.
 * The two private helpers repeat parts of the same menu sequences.
 */
using System;

using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

using NUnit.Framework;

using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web
{
    using JaltaTec.UnitTests.Web.Extenders;

    /// <summary>
    /// NUnit fixture; every test in it drives a real browser through Selenium, so it depends on the
    /// configuration checked in the one-time setup.
    /// </summary>
    [TestFixture]
    public class FolderAddedInTreeWebTest
    {
        /// <summary>
        /// Runs once before any test in the fixture and checks the Selenium configuration before a
        /// browser session is started.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Verifies that new folders get added within the folder tree view immediately upon creation.
        /// </summary>
        [Test]
        public void FolderAddedInTreeTest()
        {
            // The lambda receives a driver whose user is already logged in; every element lookup
            // below goes through that driver or the wait built from it.
            WebTestRunner.LoginUserAndRunTest(
             driver =>
                 {
                     // The browser name comes from the remote session's capabilities and is
                     // compared case-insensitively, so "Internet Explorer" and "internet explorer"
                     // both take this branch.
                     if (driver.Capabilities.GetBrowserName().Equals("internet explorer", StringComparison.OrdinalIgnoreCase))
                     {
                         // IE 11 is flakey when using the top-level cssSelector buttons... not sure why right now.
                         FrameworkUnitTestAssertion.AssertTestMissing("Test missing for IE.");
                     }
                     // One 60-second wait object is shared by every lookup in the test and passed
                     // to each WebElementHelper call.
                     var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                     var designerFolderName = "Test Designer Folder";
                     // These three calls open the portal toolbar and hover its Add and root-level
                     // entries in this order, before the script below searches the menu container
                     // for the Designer Project item.
                     WebElementHelper.PortalToolBarActions(waitableDriver);
                     WebElementHelper.PortalToolBarAddActionHover(driver, waitableDriver);
                     WebElementHelper.PortalToolBarAtRootActionHover(driver, waitableDriver);
                     // The script searches the temporary sub-category menu container for action
                     // spans whose trimmed inner HTML is exactly 'Designer Project' and returns
                     // the first one; if nothing matches, [0] yields undefined, which comes back
                     // to C# as null.
                     var addActionOnRootFolder = waitableDriver.UntilWithoutTimeout(
                         d =>
                             {
                                 // The as cast gives null when the driver cannot run JavaScript,
                                 // and the lambda then returns null instead of throwing.
                                 var executor = d as IJavaScriptExecutor;
                                 return executor != null
                                            ? (IWebElement)executor.ExecuteScript("return $('.temparory_sub_category_menu_container').find('li a span.Action-text-center').filter(function(){return $.trim($(this).html())=='Designer Project'})[0]")
                                            : null;
                             });

                     // Fails with a readable message instead of a NullReferenceException on the
                     // Click below when the menu item was not found.
                     FrameworkUnitTestAssertion.AssertNotNull(addActionOnRootFolder, "Unable to find Designer Project action.");
                     addActionOnRootFolder.Click();
                     // Types the new folder's name into the add-folder input and confirms it with
                     // the OK button.
                     WebElementHelper.AddFolderInput(waitableDriver, designerFolderName);
                     WebElementHelper.AddFolderOkButton(waitableDriver);
                     // This element is taken before the try block so that the finally block can
                     // always read its folder id, even when a later step fails.
                     var designerFolderElement = WebElementHelper.GetNewAddedFolderElement(waitableDriver, designerFolderName);
                     designerFolderElement.Click();

                     // Everything after the root folder exists runs inside try, so a failed
                     // assertion or lookup still leads to the folder being deleted in finally.
                     try
                     {
                         // CREATE SUB-FOLDERS ON ROOT FOLDER
                         var findDesignerRootFolder =
                             waitableDriver.GetElementByCssSelector(
                                 designerFolderElement,
                                 "div.jstree-node-container.firstchild a.jstree-more-link");
                         // Clicking the more-link in the first-child node container of the
                         // designer folder opens the folder menu that the next script searches.
                         findDesignerRootFolder.Click();
                         // The script looks only in menu containers without the folder-action-list
                         // class, and only at ShowSubmenu anchors whose trimmed text is exactly
                         // 'Add'.
                         var addActionOnDesigner =
                             waitableDriver.UntilWithoutTimeout(
                                 d =>
                                     {
                                         var executor = d as IJavaScriptExecutor;
                                         return executor != null
                                                    ? (IWebElement)executor.ExecuteScript(
                                                        "return $('.menu-container:not(.folder-action-list)').find('li a.ShowSubmenu span.Action-text-center').filter(function(){return $.trim($(this).html())=='Add'})[0]")
                                                    : null;
                                     });
                         FrameworkUnitTestAssertion.AssertNotNull(
                             addActionOnDesigner, string.Format("Unable to find Add action on {0}.", designerFolderName));
                         var subFolderName = "uuuuu";
                         // This one Actions instance is reused for the later hovers on the Add
                         // entries of the deeper folders.
                         var moveToAction = new Actions(driver);
                         // Hovering Add opens the temporary sub-menu container, which the next
                         // lookup searches for the SubFolder entry.
                         moveToAction.MoveToElement(addActionOnDesigner).Perform();
                         var addSubFolderAction = waitableDriver.UntilWithoutTimeout(
                             d =>
                                 {
                                     var executor = d as IJavaScriptExecutor;
                                     return executor != null
                                                ? (IWebElement)executor.ExecuteScript(
                                                    "return $('.temparory_sub_menu_container').find('li a span.Action-text-center').filter(function(){return $.trim($(this).html())=='SubFolder'})[0]")
                                                : null;
                                 });
                         FrameworkUnitTestAssertion.AssertNotNull(addSubFolderAction, "Unable find SubFolder Action.");
                         addSubFolderAction.Click();
                         WebElementHelper.AddFolderInput(waitableDriver, subFolderName);
                         WebElementHelper.AddFolderOkButton(waitableDriver);
                         // After OK is clicked, the presence of div.reportViewerData is asserted
                         // before the new folder is located in the tree.
                         var reportViewerData = waitableDriver.GetElementByCssSelector("div.reportViewerData");
                         FrameworkUnitTestAssertion.AssertNotNull(
                             reportViewerData, "Report View Data element missing.");
                         // This looks up the same div.reportViewerData selector again; the only
                         // difference is the assertion message.
                         var JustAddedButtonId = waitableDriver.GetElementByCssSelector("div.reportViewerData");
                         FrameworkUnitTestAssertion.AssertNotNull(
                             JustAddedButtonId, "Add action button element missing.");

                         // CREATE SUB-FOLDERS ON FIRST FOLDER
                         var uuuuuu = WebElementHelper.GetNewAddedFolderElement(waitableDriver, subFolderName);
                         // Selects the new 'uuuuu' folder so that its more-link, found inside this
                         // element, opens the menu for adding a folder under it.
                         uuuuuu.Click();
                         var clickuuuuu = waitableDriver.GetElementByCssSelector(uuuuuu, "div.jstree-node-container.firstchild a.jstree-more-link");
                         clickuuuuu.Click();
                         var addActionOnuuuuu =
                             waitableDriver.UntilWithoutTimeout(
                                 d =>
                                     {
                                         var executor = d as IJavaScriptExecutor;
                                         return executor != null
                                                    ? (IWebElement)executor.ExecuteScript(
                                                        "return $('.menu-container:not(.folder-action-list)').find('li a.ShowSubmenu span.Action-text-center').filter(function(){return $.trim($(this).html())=='Add'})[0]")
                                                    : null;
                                     });
                         FrameworkUnitTestAssertion.AssertNotNull(
                             addActionOnuuuuu, string.Format("Unable to find Add action on {0}.", subFolderName));
                         // Hovering the Add entry found for 'uuuuu' opens its sub-menu, the same
                         // way as for the root folder.
                         moveToAction.MoveToElement(addActionOnuuuuu).Perform();
                         var addSubFolderActionOnuuuuu = waitableDriver.UntilWithoutTimeout(
                             d =>
                                 {
                                     var executor = d as IJavaScriptExecutor;
                                     return executor != null
                                                ? (IWebElement)executor.ExecuteScript(
                                                    "return $('.temparory_sub_menu_container').find('li a span.Action-text-center').filter(function(){return $.trim($(this).html())=='SubFolder'})[0]")
                                                : null;
                                 });
                         FrameworkUnitTestAssertion.AssertNotNull(addSubFolderActionOnuuuuu, "Unable find SubFolder Action.");
                         addSubFolderActionOnuuuuu.Click();
                         // The second-level folder is created under 'uuuuu' with the same input
                         // and OK steps as the first.
                         var secondSubFolderName = "vvvvvv";
                         WebElementHelper.AddFolderInput(waitableDriver, secondSubFolderName);
                         WebElementHelper.AddFolderOkButton(waitableDriver);
                         var verifyvvvvvv =
                             waitableDriver.GetElementByCssSelector(
                                 "div.reportViewerData");
                         FrameworkUnitTestAssertion.AssertNotNull(
                             verifyvvvvvv, "Report View Data element missing.");
                         var JustAddedButtonIdarent =
                             waitableDriver.GetElementByCssSelector("div.reportViewerData");
                         FrameworkUnitTestAssertion.AssertNotNull(
                             JustAddedButtonIdarent, "Add action button element missing.");

                         // CREATE SUB-FOLDERS ON ON FIRST-FIRST FOLDER
                         var createSub2onSub = waitableDriver.UntilWithoutTimeout(
                             d =>
                                 {
                                     // Finds the tree node (li) of 'uuuuu' by an exact
                                     // trimmed-text match on anchors in #FoldersTree. The doubled
                                     // braces reach the browser unchanged because this string is
                                     // not passed to string.Format, and JavaScript reads the inner
                                     // pair as a plain block.
                                     var executor = d as IJavaScriptExecutor;
                                     return executor != null
                                                ? (IWebElement)executor.ExecuteScript("return $('#FoldersTree a').filter(function(){{return $.trim($(this).text())=='uuuuu'}}).closest('li')[0]")
                                                : null;
                                 });
                         var createsub2on1stsub = waitableDriver.UntilWithoutTimeout(
                             d =>
                                 {
                                     var executor = d as IJavaScriptExecutor;
                                     // string.Format with no arguments returns the text unchanged.
                                     // Selenium passes createSub2onSub as arguments[0], so the
                                     // search is limited to the 'uuuuu' node.
                                     return executor != null
                                                ? (IWebElement)executor.ExecuteScript(
                                                    string.Format("return $(arguments[0]).find(\".jstree-icon\")[0]"),
                                                    createSub2onSub)
                                                : null;
                                 });
                         // Clicks the first .jstree-icon inside the 'uuuuu' node before its child
                         // container is searched.
                         createsub2on1stsub.Click();
                         var findsub2onsub = waitableDriver.UntilWithoutTimeout(
                             d =>
                                 {
                                     // The first anchor in the first-child node container under
                                     // 'uuuuu' is clicked to select that node, before its
                                     // more-link is looked up in the same li.
                                     var executor = d as IJavaScriptExecutor;
                                     return executor != null
                                                ? (IWebElement)executor.ExecuteScript(
                                                    string.Format("return $(arguments[0]).find('div.jstree-node-container.firstchild a')[0]"),
                                                    createSub2onSub)
                                                : null;
                                 });
                         findsub2onsub.Click();
                         var JustAddedButtonIdarentonchild =
                             waitableDriver.GetElementByCssSelector(
                                 createSub2onSub,
                                 "div.jstree-node-container.firstchild a.jstree-more-link");
                         // Opens the folder menu for the node selected above; the next script then
                         // searches that menu for Add.
                         JustAddedButtonIdarentonchild.Click();
                         var addActiononChildOnsub =
                             waitableDriver.UntilWithoutTimeout(
                                 d =>
                                     {
                                         var executor = d as IJavaScriptExecutor;
                                         return executor != null
                                                    ? (IWebElement)executor.ExecuteScript(
                                                        "return $('.menu-container:not(.folder-action-list)').find('li a.ShowSubmenu span.Action-text-center').filter(function(){return $.trim($(this).html())=='Add'})[0]")
                                                    : null;
                                     });
                         FrameworkUnitTestAssertion.AssertNotNull(
                             addActiononChildOnsub, string.Format("Unable to find Add action on {0}.", subFolderName));
                         // The shared Actions instance hovers this third Add entry so that its
                         // SubFolder item appears.
                         moveToAction.MoveToElement(addActiononChildOnsub).Perform();
                         var addSubFolderActionOnChild = waitableDriver.UntilWithoutTimeout(
                             d =>
                                 {
                                     var executor = d as IJavaScriptExecutor;
                                     return executor != null
                                                ? (IWebElement)executor.ExecuteScript(
                                                    "return $('.temparory_sub_menu_container').find('li a span.Action-text-center').filter(function(){return $.trim($(this).html())=='SubFolder'})[0]")
                                                : null;
                                 });
                         FrameworkUnitTestAssertion.AssertNotNull(addSubFolderActionOnChild, "Unable find SubFolder Action.");
                         addSubFolderActionOnChild.Click();
                         // 'bbbbb' is the third-level name; the verification below searches the
                         // tree for this exact text.
                         var thirdSubFolderName = "bbbbb";
                         WebElementHelper.AddFolderInput(waitableDriver, thirdSubFolderName);
                         WebElementHelper.AddFolderOkButton(waitableDriver);
                         var verifyIesubONsubf =
                             waitableDriver.GetElementByCssSelector(
                                 "div.reportViewerData");
                         FrameworkUnitTestAssertion.AssertNotNull(
                             verifyIesubONsubf, "Report View Data element missing.");
                         var JustJIESubONsubf =
                             waitableDriver.GetElementByCssSelector(
                                 "div.reportViewerData");
                         FrameworkUnitTestAssertion.AssertNotNull(
                             JustJIESubONsubf, "Add action button element missing.");
                         // The final check uses the same exact trimmed-text match as the 'uuuuu'
                         // lookup, returning the li of 'bbbbb' or null when no anchor in
                         // #FoldersTree has that text.
                         var verifyXfolder = waitableDriver.UntilWithoutTimeout(
                             d =>
                                 {
                                     var executor = d as IJavaScriptExecutor;
                                     return executor != null
                                                ? (IWebElement)executor.ExecuteScript(
                                                    "return $('#FoldersTree a').filter(function(){{return $.trim($(this).text())=='bbbbb'}}).closest('li')[0]")
                                                : null;
                                 });
                         FrameworkUnitTestAssertion.AssertNotNull(
                             verifyXfolder, "Unable find SubFolder 'bbbbb'.");
                     }
                     finally
                     {
                         // The id is read from the root element captured before try, and the
                         // folder is deleted through the service layer with the current user
                         // context instead of through the UI.
                         var designerId = designerFolderElement.GetAttribute("data-folder-id");
                         FolderService.Instance.DeleteFolder(UserContextHolder.GetCurrent(), designerId, false);
                     }
                 });
        }

        /// <summary>
        /// This method is for adding new sub-folder
        /// </summary>
        /// <param name="addActionOnRootFolder">
        /// The add action on root folder.
        /// </param>
        /// <param name="designerFolderName">
        /// The designer folder name.
        /// </param>
        /// <param name="driver">
        /// The driver.
        /// </param>
        /// <param name="waitableDriver">
        /// The waitable driver.
        /// </param>
        private void AddNewSubFolder(
            IWebElement addActionOnRootFolder,
            string designerFolderName,
            RemoteWebDriver driver,
            WebDriverWait waitableDriver,
            string subFolderName)
        {
            // create sub-folder
            FrameworkUnitTestAssertion.AssertNotNull(
                addActionOnRootFolder, string.Format("Unable to find Add action on {0}.", designerFolderName));
            // Takes an Add element that is already located, asserts it is not null, hovers it,
            // picks SubFolder, enters the name, confirms, and checks for div.reportViewerData.
            // This is the same sequence the test writes out inline for each level.
            var moveToAddActionOnParent = new Actions(driver);
            moveToAddActionOnParent.MoveToElement(addActionOnRootFolder).Perform();

            // Searches the temporary sub-menu container that the hover above opens, matching the
            // trimmed inner HTML 'SubFolder' exactly.
            var addActionOnParent = waitableDriver.UntilWithoutTimeout(
                d =>
                    {
                        var executor = d as IJavaScriptExecutor;
                        return executor != null
                                   ? (IWebElement)executor.ExecuteScript(
                                       "return $('.temparory_sub_menu_container').find('li a span.Action-text-center').filter(function(){return $.trim($(this).html())=='SubFolder'})[0]")
                                   : null;
                    });
            FrameworkUnitTestAssertion.AssertNotNull(addActionOnParent, "Unable find SubFolder Action.");
            addActionOnParent.Click();

            WebElementHelper.AddFolderInput(waitableDriver, subFolderName);
            WebElementHelper.AddFolderOkButton(waitableDriver);

            // Both lookups use the same div.reportViewerData selector and differ only in the
            // assertion message.
            var reportViewerData = waitableDriver.GetElementByCssSelector("div.reportViewerData");
            FrameworkUnitTestAssertion.AssertNotNull(reportViewerData, "Report View Data element missing.");
            var JustAddedButtonId = waitableDriver.GetElementByCssSelector("div.reportViewerData");
            FrameworkUnitTestAssertion.AssertNotNull(JustAddedButtonId, "Add action button element missing.");
        }

        /// <summary>
        /// This method is for deleting newly added folder
        /// </summary>
        /// <param name="driver">
        /// The driver.
        /// </param>
        /// <param name="waitableDriver">
        /// The waitable driver.
        /// </param>
        /// <param name="folderName">
        /// The folder name.
        /// </param>
        private void DeleteNewAddedFolder(
            RemoteWebDriver driver,
            WebDriverWait waitableDriver,
            string folderName)
        {
            // Finds the li of the folder whose trimmed anchor text is exactly 'uuuuu'. Its element
            // is passed to the next script as arguments[0], so that search stays inside this node.
            var findDesignerRootFolder = waitableDriver.UntilWithoutTimeout(
                d =>
                    {
                        var executor = d as IJavaScriptExecutor;
                        return executor != null
                                   ? (IWebElement)executor.ExecuteScript(
                                       "return $('#FoldersTree a').filter(function(){{return $.trim($(this).text())=='uuuuu'}}).closest('li')[0]")
                                   : null;
                    });
            var rootUuuuuuu =
                waitableDriver.UntilWithoutTimeout(
                    d =>
                        {
                            var executor = d as IJavaScriptExecutor;
                            return executor != null
                                       ? (IWebElement)executor.ExecuteScript(
                                           string.Format("return $(arguments[0]).find('div.jstree-node-container.firstchild a')[0]"),
                                           findDesignerRootFolder)
                                       : null;
                        });

            // Selecting the node first, then clicking its more-link, opens the folder menu from
            // which the manage and delete actions are reached.
            rootUuuuuuu.Click();
            var findDesignerRootFolderMore = waitableDriver.GetElementByCssSelector(
                  findDesignerRootFolder,
                  "div.jstree-node-container.firstchild a.jstree-more-link");
            findDesignerRootFolderMore.Click();
            // The hover over Manage, the delete action and its completion step are called in the
            // order the menus open.
            WebElementHelper.HoverOverManageActionOnFolder(driver, waitableDriver);
            WebElementHelper.DeleteFolderAction(driver, waitableDriver);
            WebElementHelper.DeleteFolderComplete(waitableDriver);
        }
    }
}
