/*
 * Exercises the portal folder tree in the browser: it creates a designer folder, a root folder,
 * and a sub-folder inside a root folder, then deletes each one again. Each test logs in through
 * WebTestRunner and builds a 60-second WebDriverWait, which it passes to the two private helpers.
 * CreateRootFolder opens the At Root submenu from the toolbar's Add action, names and confirms the
 * folder, and checks that the new node and the report viewer appear. DeleteNewAddedFolder selects
 * a node, runs Delete from its Manage menu, and polls until the overlay, the dialog and the node
 * are gone. Menu entries and tree nodes are found by jQuery scripts inside polling lambdas that
 * return null until the target exists.
 */
using System; 
using NUnit.Framework; 
using OpenQA.Selenium; 
using OpenQA.Selenium.Interactions; 
using OpenQA.Selenium.Remote; 
using OpenQA.Selenium.Support.UI; 
using JaltaTec.UnitTests.Web.Extenders; 
using TorveNor.Utilities.FrameworkUnitTests; 

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
    public class CreateDeleteFolderTest
    {
        /// <summary>
        /// Runs once before any test in this fixture, so the Selenium configuration check comes
        /// before any browser work.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void CreateDeleteDesignerFolder()
        {
            WebTestRunner.LoginUserAndRunTest(
                driver =>
                    {
                        // The same Internet Explorer check opens all three tests and reports the
                        // test through AssertTestMissing.
                        if (driver.Capabilities.GetBrowserName().Equals("internet explorer", StringComparison.OrdinalIgnoreCase))
                        {
                            FrameworkUnitTestAssertion.AssertTestMissing("Test missing for IE.");    
                        }

                        WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                        // Hovering through Actions is how the nested toolbar submenus get opened;
                        // MoveToElement only takes effect when Perform is called.
                        Actions actions = new Actions(driver);

                        string folderName = "Test Designer Folder";

                        // The toolbar actions are opened and Add is hovered, in this order, before
                        // the At Root entry is looked up.
                        WebElementHelper.PortalToolBarActions(waitableDriver);

                        WebElementHelper.PortalToolBarAddActionHover(driver, waitableDriver);

                        IWebElement atRootAction = WebElementHelper.GetActionElementFromSubMenuContainer(waitableDriver, "At Root");
                        // Hovering At Root brings up the category submenu searched by the script
                        // below.
                        actions.MoveToElement(atRootAction).Perform();

                        // The script keeps only spans whose trimmed HTML is exactly 'Designer
                        // Project'. Its [0] yields the first match or undefined, which comes back
                        // as null, so the lambda keeps returning null until the entry exists.
                        IWebElement designerProjectElement = waitableDriver.UntilWithoutTimeout(
                            d =>
                                {
                                    IJavaScriptExecutor javaScriptExecutor = d as IJavaScriptExecutor;
                                    // When the driver does not implement IJavaScriptExecutor, the
                                    // lambda returns null on every poll.
                                    return javaScriptExecutor != null
                                               ? (IWebElement)javaScriptExecutor.ExecuteScript("return $('.temparory_sub_category_menu_container').find('li a span.Action-text-center').filter(function(){return $.trim($(this).html())=='Designer Project'})[0]")
                                               : null;
                                });

                        FrameworkUnitTestAssertion.AssertNotNull(designerProjectElement, "Unable to find Designer Project action.");
                        designerProjectElement.Click();

                        // The name is typed and then confirmed with the OK button, in that order.
                        WebElementHelper.AddFolderInput(waitableDriver, folderName);

                        WebElementHelper.AddFolderOkButton(waitableDriver);

                        // The new node is looked up by the literal "Test Designer Folder", the
                        // same text as folderName.
                        IWebElement addedFolder = WebElementHelper.GetNewAddedFolderElement(waitableDriver, "Test Designer Folder");

                        FrameworkUnitTestAssertion.AssertNotNull(addedFolder, "folder is not added yet.");

                        IWebElement designerElement = WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Datatypes/Database");

                        // The designer page container has to load once the new folder is in place;
                        // a missing container fails the test here.
                        IWebElement designerPageContainer = waitableDriver.GetElementByCssSelector("div#Page-CNT");
                        FrameworkUnitTestAssertion.AssertNotNull(designerPageContainer, "Fail : 'Designer Page Container' not loaded.");

                        // Cleanup runs inside the same test, so a failed assertion above leaves
                        // the folder behind.
                        DeleteNewAddedFolder(driver, waitableDriver, folderName);
                    });
        }

        [Test]
        public void CreateDeleteRootFolder()
        {
            WebTestRunner.LoginUserAndRunTest(
                driver =>
                    {
                        if (driver.Capabilities.GetBrowserName().Equals("internet explorer", StringComparison.OrdinalIgnoreCase))
                        {
                            FrameworkUnitTestAssertion.AssertTestMissing("Test missing for IE.");    
                        }

                        WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                        string folderName = "Test Root Folder";

                        // Creation and deletion share the same folderName, so the delete step
                        // looks for exactly the node that was created.
                        CreateRootFolder(driver, waitableDriver, folderName);

                        DeleteNewAddedFolder(driver, waitableDriver, folderName);
                    });
        }

        /// <summary> 
        /// Root folders should be expanded before creating sub-folder inside. The test expands all the 
        /// root folders and then perform further operations to create and delete folder. 
        /// </summary> 
        [Test]
        public void CreateDeleteSubFolderWithinRootFolder()
        {
            WebTestRunner.LoginUserAndRunTest(
                driver =>
                    {
                        if (driver.Capabilities.GetBrowserName().Equals("internet explorer", StringComparison.OrdinalIgnoreCase))
                        {
                            FrameworkUnitTestAssertion.AssertTestMissing("Test missing for IE.");
                        }

                        WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                        string rootFolderName = "Test Root Folder";
                        string subFolderName = "Test SubFolder";

                        // The root folder must exist before the sub-folder can be added under it.
                        CreateRootFolder(driver, waitableDriver, rootFolderName);

                        IWebElement rootFolderElement = WebElementHelper.GetNewAddedFolderElement(waitableDriver, rootFolderName);
                        // Selecting the root node comes before clicking its "more" link, which is
                        // searched only inside this node's first-child container.
                        rootFolderElement.Click();

                        IWebElement moreButtonElement = waitableDriver.GetElementByCssSelector(rootFolderElement, "div.jstree-node-container.firstchild a.jstree-more-link");
                        moreButtonElement.Click();

                        // The script finds the Add entry that has the ShowSubmenu class in a
                        // .menu-container, leaving out the folder-action-list menu. The hover on
                        // it at the next step opens the submenu.
                        IWebElement addActionOnRootFolderElement = waitableDriver.UntilWithoutTimeout(
                            d =>
                                {
                                    IJavaScriptExecutor javaScriptExecutor = d as IJavaScriptExecutor;
                                    return javaScriptExecutor != null
                                               ? (IWebElement)javaScriptExecutor.ExecuteScript("return $('.menu-container:not(.folder-action-list)').find('li a.ShowSubmenu span.Action-text-center').filter(function(){return $.trim($(this).html())=='Add'})[0]")
                                               : null;
                                });

                        FrameworkUnitTestAssertion.AssertNotNull(addActionOnRootFolderElement,
                                                                 string.Format("Unable to find Add action on {0}.", rootFolderName));

                        Actions actions = new Actions(driver);
                        actions.MoveToElement(addActionOnRootFolderElement).Perform();

                        // SubFolder is searched in .temparory_sub_menu_container, which is a
                        // different container from the sub-category one used for root folders.
                        IWebElement subFolderActionElement = waitableDriver.UntilWithoutTimeout(
                            d =>
                                {
                                    IJavaScriptExecutor javaScriptExecutor = d as IJavaScriptExecutor;
                                    return javaScriptExecutor != null
                                               ? (IWebElement)javaScriptExecutor.ExecuteScript("return $('.temparory_sub_menu_container').find('li a span.Action-text-center').filter(function(){return $.trim($(this).html())=='SubFolder'})[0]")
                                               : null;
                                });

                        FrameworkUnitTestAssertion.AssertNotNull(subFolderActionElement, "Unable find SubFolder Action.");
                        subFolderActionElement.Click();

                        WebElementHelper.AddFolderInput(waitableDriver, subFolderName);

                        WebElementHelper.AddFolderOkButton(waitableDriver);

                        IWebElement subFolderElement = waitableDriver.UntilWithoutTimeout(
                            d =>
                                {
                                    IJavaScriptExecutor javaScriptExecutor = d as IJavaScriptExecutor;
                                    // clone().children().remove().end().text() gives the anchor's
                                    // own text without the text of its child elements. After
                                    // trimming, that text must equal 'Test SubFolder' exactly.
                                    return javaScriptExecutor != null
                                               ? (IWebElement)javaScriptExecutor.ExecuteScript("return $('#FoldersTree li a').filter(function(){return $.trim($(this).clone().children().remove().end().text())=='Test SubFolder'})[0]")
                                               : null;
                                });

                        FrameworkUnitTestAssertion.AssertNotNull(subFolderElement, "Sub folder is not added yet.");

                        IWebElement reportViewerElement = waitableDriver.GetElementByCssSelector("div.reportViewerData");
                        FrameworkUnitTestAssertion.AssertNotNull(reportViewerElement, "Report View Data element missing.");

                        IWebElement addActionButtonElement = WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add");
                        FrameworkUnitTestAssertion.AssertNotNull(addActionButtonElement, "Add action button element missing.");

                        // Polls the class attribute of the nearest li above the root folder's
                        // anchor. The exact string "well-set jstree-closed" returns null so the
                        // wait tries again. Any other value counts as expanded, for example
                        // "well-set jstree-open", or an empty string when the script returns
                        // nothing.
                        object expandedClassOfFolder = waitableDriver.UntilWithoutTimeout(
                            d =>
                                {
                                    IJavaScriptExecutor javaScriptExecutor = d as IJavaScriptExecutor;
                                    if (javaScriptExecutor != null)
                                    {
                                        object classOfRootFolderElement = javaScriptExecutor.ExecuteScript(
                                            "return $('#FoldersTree li a').filter(function(){return $.trim($(this).clone().children().remove().end().text())=='Test Root Folder'}).parents('li').attr('class')");

                                        if (Convert.ToString(classOfRootFolderElement) == "well-set jstree-closed")
                                        {
                                            FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);

                                            return null;
                                        }

                                        return "Expanded";
                                    }

                                    return null;
                                });

                        // The sub-folder is deleted first, while its parent root folder is still
                        // in the tree; the root folder follows.
                        DeleteNewAddedFolder(driver, waitableDriver, subFolderName);
                        DeleteNewAddedFolder(driver, waitableDriver, rootFolderName);
                    });
        }

        /// <summary>
        /// Shared by two tests. It hovers through the toolbar's Add and At Root entries, clicks
        /// Root Folder, names and confirms the folder, waits for the new tree node, and then
        /// expects the report viewer and the Add button.
        /// </summary>
        private void CreateRootFolder(RemoteWebDriver driver, WebDriverWait waitableDriver, string folderName)
        {
            Actions actions = new Actions(driver);

            WebElementHelper.PortalToolBarActions(waitableDriver);

            WebElementHelper.PortalToolBarAddActionHover(driver, waitableDriver);

            IWebElement atRootAction = WebElementHelper.GetActionElementFromSubMenuContainer(waitableDriver, "At Root");
            actions.MoveToElement(atRootAction).Perform();

            // The same polling pattern as the tests: the first span whose trimmed HTML is 'Root
            // Folder', or null until it appears.
            IWebElement rootFolderAction = waitableDriver.UntilWithoutTimeout(
                d =>
                    {
                        IJavaScriptExecutor javaScriptExecutor = d as IJavaScriptExecutor;
                        return javaScriptExecutor != null
                                   ? (IWebElement)
                                     javaScriptExecutor.ExecuteScript(
                                         "return $('.temparory_sub_category_menu_container').find('li a span.Action-text-center').filter(function(){return $.trim($(this).html())=='Root Folder'})[0]")
                                   : null;
                    });

            FrameworkUnitTestAssertion.AssertNotNull(rootFolderAction, "Unable to find Root Folder action.");
            rootFolderAction.Click();

            WebElementHelper.AddFolderInput(waitableDriver, folderName);

            WebElementHelper.AddFolderOkButton(waitableDriver);

            IWebElement addedFolder = waitableDriver.UntilWithoutTimeout(
                d =>
                    {
                        IJavaScriptExecutor javaScriptExecutor = d as IJavaScriptExecutor;
                        // This node lookup compares the anchor's own text with the literal 'Test
                        // Root Folder'.
                        return javaScriptExecutor != null
                                   ? (IWebElement)javaScriptExecutor.ExecuteScript("return $('#FoldersTree li a').filter(function(){return $.trim($(this).clone().children().remove().end().text())=='Test Root Folder'})[0]")
                                   : null;
                    });

            FrameworkUnitTestAssertion.AssertNotNull(addedFolder, "Root folder is not added yet.");

            // The report viewer and the primary Add button are expected to appear once the new
            // folder is open.
            IWebElement reportViewerElement = waitableDriver.GetElementByCssSelector("div.reportViewerData");
            FrameworkUnitTestAssertion.AssertNotNull(reportViewerElement, "Report View Data element missing.");

            IWebElement addActionButtonElement = WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Add");
            FrameworkUnitTestAssertion.AssertNotNull(addActionButtonElement, "Add action button element missing.");
        }

        /// <summary>
        /// Shared by all three tests. It selects the named node, opens its "more" menu, hovers
        /// Manage and picks Delete, confirms the dialog, then waits in turn for the overlay, the
        /// dialog and the node to disappear.
        /// </summary>
        private void DeleteNewAddedFolder(RemoteWebDriver driver, WebDriverWait waitableDriver, string folderName)
        {
            IWebElement folderElement = WebElementHelper.GetNewAddedFolderElement(waitableDriver, folderName);
            folderElement.Click();

            // The "more" link is searched inside the selected folder element, so the menu that
            // opens belongs to that folder.
            IWebElement moreButtonElement = waitableDriver.GetElementByCssSelector(folderElement, "div.jstree-node-container.firstchild a.jstree-more-link");
            moreButtonElement.Click();

            // Delete sits in the Manage submenu, so the hover must come before the Delete action.
            WebElementHelper.HoverOverManageActionOnFolder(driver, waitableDriver);

            WebElementHelper.DeleteFolderAction(driver, waitableDriver);

            // The confirmation dialog must be visible before DeleteFolderComplete confirms it.
            IWebElement deleteFolderTableDialogElement = waitableDriver.GetElementByCssSelector("div#divActionDlg1:visible");

            FrameworkUnitTestAssertion.AssertNotNull(deleteFolderTableDialogElement, "dialog for delete folder is not opened yet.");

            WebElementHelper.DeleteFolderComplete(waitableDriver);

            // Counts dialog overlay elements: any non-zero count returns null and the wait polls
            // again, and a count of 0 returns the marker string.
            object isOverlayExist = waitableDriver.UntilWithoutTimeout(
                d =>
                    {
                        IJavaScriptExecutor javaScriptExecutor = d as IJavaScriptExecutor;
                        if (javaScriptExecutor != null)
                        {
                            object countOfOverlay = javaScriptExecutor.ExecuteScript("return $('div.ui-dialog-content-overlay').length");
                            if (Convert.ToInt32(countOfOverlay) != 0)
                            {
                                return null;
                            }

                            return "overlayDeleted";
                        }

                        return null;
                    });

            FrameworkUnitTestAssertion.AssertNotNull(isOverlayExist,
                                                     "Overlay is present after click on 'Ok' button of delete page.");

            // On each poll, if #divActionDlg1 still has div ancestors, DeleteFolderComplete is
            // called again and null is returned. For example, a length of 2 triggers another
            // confirm, and 0 ends the wait.
            object isBusyClosed = waitableDriver.UntilWithoutTimeout(d =>
                                                                     {
                                                                         IJavaScriptExecutor javaScriptExecutor = d as IJavaScriptExecutor;
                                                                         if (javaScriptExecutor != null)
                                                                         {
                                                                             object isDivExists = javaScriptExecutor.ExecuteScript("return $('#divActionDlg1').parents('div').length");
                                                                             if (Convert.ToInt32(isDivExists) != 0)
                                                                             {
                                                                                 WebElementHelper.DeleteFolderComplete(waitableDriver);

                                                                                 return null;
                                                                             }

                                                                             return "SpinnerClosed";
                                                                         }

                                                                         return null;
                                                                     });

            FrameworkUnitTestAssertion.AssertNotNull(isBusyClosed, "Delete folder dialog is still not closed");

            object isFolderDeleted = waitableDriver.UntilWithoutTimeout(
                d =>
                    {
                        IJavaScriptExecutor javaScriptExecutor = d as IJavaScriptExecutor;
                        if (javaScriptExecutor != null)
                        {
                            // In the format string, {{ and }} become literal braces for the
                            // JavaScript function, and {0} takes folderName. For "Test SubFolder"
                            // the filter becomes ...=='Test SubFolder'}).closest('li')[0]. Unlike
                            // the own-text lookups above, this filter trims the anchor's full
                            // text, including its children.
                            object isNewAddedFolderExists = javaScriptExecutor.ExecuteScript(string.Format("return $('#FoldersTree a').filter(function(){{return $.trim($(this).text())=='{0}'}}).closest('li')[0]", folderName));
                            // A non-null result means the node is still in the tree, so the lambda
                            // returns null and the wait polls again.
                            if (isNewAddedFolderExists != null)
                            {
                                return null;
                            }

                            return "SpinnerClosed";
                        }

                        return null;
                    });

            // The failure message is given folderName as a format argument, so it names the folder
            // that was not removed.
            FrameworkUnitTestAssertion.AssertNotNull(isFolderDeleted, "Fail : Folder '{0}' still present after deletion", folderName);
        }
    }
}
