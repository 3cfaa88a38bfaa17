/*
 * Drives one mobile browser session through a full chat round trip in the "Unit Tests" folder,
 * using UI steps only. It creates a chat named DemoChat, invites a user, opens the resulting
 * invitation from "My Home", cancels the Join Chat prompt, then deletes DemoChat. Every helper
 * call and wait shares one `WebDriverWait` built on the session's driver. The steps must run in
 * this order: each one starts from the page the previous step leaves open, and the final delete
 * removes the chat this run created.
 */
using System;
using System.Threading;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Mobile
{
    [TestFixture] 
    public class MobileConfirmGoToFolderAction
    {
        /// <summary>
        /// Runs once before any test in the fixture, so a missing Selenium setup is reported before
        /// a browser session is started.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void JoinChatAction()
        {
            // The whole scenario runs inside the callback, so every step uses the single driver
            // instance that RunMobileTest hands in.
            WebTestRunner.RunMobileTest(driver =>
            {
                // Sixty seconds is the timeout of the wait that is passed to every helper and wait
                // call below.
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // The folder handler is built on the same wait, so its lookups use the same
                // sixty-second timeout.
                var folderHandler = new MobileFolderTreeCommandHandler(wait);

                folderHandler.ClickOnFolderContainer();

                // assert and click
                MobileHelper.AssertSearchElement(wait);
                // Click only queues the folder; Execute performs the queued steps, so the chain
                // must end with Execute.
                folderHandler.Click("Unit Tests")
                             .Execute();

                // check the left panel is closed 
                WebDriverExtender.UntilWithoutTimeout(wait, d =>
                {
                    // The cast yields null for a driver that cannot run scripts; the lambda then
                    // returns false and the wait does not succeed on that poll.
                    var jsRun = d as IJavaScriptExecutor;
                    if (jsRun == null) return false;

                    // Success means jQuery reports the main page as the active page, which signals
                    // that the folder panel has handed control back to it.
                    return (bool)jsRun.ExecuteScript(string.Format("return $('#main-page').hasClass('ui-page-active')"));
                });

                // wait for details displayed
                Thread.Sleep(TimeSpan.FromSeconds(1));

                // assert the page result
                MobileHelper.AssertHeaderTitleOfRunEntity(wait, "Unit Tests");

                // The Action icon opens the folder's own action panel, which holds the Add
                // submenu.
                var actionMenuElement = WebDriverExtender.GetElementById(wait, "action-button");
                FrameworkUnitTestAssertion.AssertNotNull(actionMenuElement, "Fail : 'Action Icon' not found");
                actionMenuElement.Click();

                // wait for action panel to show.
                WebDriverExtender.UntilWithoutTimeout(wait, d =>
                {
                    var jsRun = d as IJavaScriptExecutor;
                    if (jsRun == null) return false;

                    // The Add entry is searched for only after the action panel has the open
                    // class.
                    return (bool)jsRun.ExecuteScript(string.Format("return $('#folder-actions').hasClass('ui-panel-open')"));
                });

                var actionElement = WebDriverExtender.UntilWithoutTimeout(wait, d =>
                {
                    var jsRun = d as IJavaScriptExecutor;
                    if (jsRun == null) return null;

                    // `:contains` matches any text that includes "Add", and `[1]` takes the second
                    // match, not the first; when nothing matches, the script yields no element and
                    // the assertion below fails.
                    return (IWebElement)jsRun.ExecuteScript(string.Format("return $('ul.sub-action-list-items li div span[class=\"ui-btn-inner\"] span:contains(\"Add\")')[1]"));
                });
                FrameworkUnitTestAssertion.AssertNotNull(actionElement, "Fail : 'Add' button not found");

                actionElement.Click();

                var subActionElement = WebDriverExtender.UntilWithoutTimeout(wait, d =>
                {
                    var jsRun = d as IJavaScriptExecutor;
                    if (jsRun == null) return null;

                    // The doubled braces are escapes for string.Format and reach the browser as
                    // single braces; the filter needs the trimmed inner HTML to equal "Chat"
                    // exactly, so a longer label such as "Chat Room" would not match.
                    return (IWebElement)jsRun.ExecuteScript(string.Format("return $('ul.sub-action-list-items li div[class=\"ui-btn-inner ui-li\"] a').filter(function(){{return $.trim($(this).html())=='Chat'}})[0]"));
                });
                FrameworkUnitTestAssertion.AssertNotNull(subActionElement, "Fail : 'Chat' action not found.");

                // go to page after click add
                subActionElement.Click();

                // wait for action to appear
                WebDriverExtender.UntilWithoutTimeout(wait, d =>
                {
                    var jsRun = d as IJavaScriptExecutor;
                    if (jsRun == null) return false;

                    // The action page is ready once this container carries the action page class;
                    // the same check recurs after each later action click.
                    return (bool)jsRun.ExecuteScript("return $('#Page-CNT-action-mob').hasClass('action-Page-CNT')");
                });
                Thread.Sleep(TimeSpan.FromSeconds(1));

                // assert header title
                MobileHelper.AssertHeaderTitleOfRunEntity(wait, "Chat");

                // The label lookup only proves that the form rendered; the value is typed into the
                // field found by its name attribute.
                var eleChatTitleLbl = WebDriverExtender.GetElementByCssSelector(wait, "div.field-label:contains('Chat Title:')");
                FrameworkUnitTestAssertion.AssertNotNull(eleChatTitleLbl, "Fail : 'Chat Title' label not found");

                var eleChatTitleTxt = WebDriverExtender.GetElementByCssSelector(wait, "[name='ChatTitle']");
                FrameworkUnitTestAssertion.AssertNotNull(eleChatTitleTxt, "Fail : 'Chat Title' textbox not found");

                // Tab moves focus off the title field before the one-second pause and the Save
                // click.
                eleChatTitleTxt.SendKeys("DemoChat");
                eleChatTitleTxt.SendKeys(Keys.Tab);
                Thread.Sleep(TimeSpan.FromSeconds(1));

                // `^=` matches any id that begins with btnSave, so a suffix added to that id would
                // not break the lookup.
                var eleSaveButton = WebDriverExtender.GetElementByCssSelector(wait, "input[id^='btnSave']");
                FrameworkUnitTestAssertion.AssertNotNull(eleSaveButton, "Fail : 'OK' button not found");
                eleSaveButton.Click();

                // wait for page change
                WebDriverExtender.UntilWithoutTimeout(wait, d =>
                {
                    var jsRun = d as IJavaScriptExecutor;
                    if (jsRun == null) return false;

                    // Back on the main page after Save, the header check confirms that the run
                    // returned to the Unit Tests folder.
                    return (bool)jsRun.ExecuteScript(string.Format("return $('#main-page').hasClass('ui-page-active')"));
                });

                // wait for details displayed
                Thread.Sleep(TimeSpan.FromSeconds(1));

                // assert the page result
                MobileHelper.AssertHeaderTitleOfRunEntity(wait, "Unit Tests");

                // refresh the page
                MobileHelper.RefreshPage(wait);

                var folderChat = WebDriverExtender.UntilWithoutTimeout(wait, d =>
                {
                    var jsRun = d as IJavaScriptExecutor;
                    if (jsRun == null) return null;

                    // After the refresh the list shows the new entry as its title, two spaces and
                    // "[Chat]". Typing "DemoChat" therefore gives "DemoChat  [Chat]", and the
                    // comparison must keep both spaces.
                    return (IWebElement)jsRun.ExecuteScript(string.Format("return $('ul.list-items a.ui-link-inherit').filter(function(){{return $.trim($(this).html())=='DemoChat  [Chat]'}})[0]"));
                });

                FrameworkUnitTestAssertion.AssertNotNull(folderChat, "Fail : 'DemoChat' not found");

                folderChat.Click();

                // Clicking the chat row opens its action panel (#actions), which differs from the
                // folder panel opened earlier.
                WebDriverExtender.UntilWithoutTimeout(wait, d =>
                {
                    var jsRun = d as IJavaScriptExecutor;
                    if (jsRun == null) return false;

                    return (bool)jsRun.ExecuteScript(string.Format("return $('#actions').hasClass('ui-panel-open')"));
                });




                // Invite user
                MobileHelper.AssertAndClickFolderAction(wait,"Invite");
                // Invite opens a submenu, and its Users entry leads to the entity picker whose
                // header is checked below.
                MobileHelper.AssertAndClickFolderSubAction(wait, "Users");

                // wait for action panel close and entitypicker appears
                WebDriverExtender.UntilWithoutTimeout(wait, d =>
                {
                    var jsRun = d as IJavaScriptExecutor;
                    if (jsRun == null) return false;
                    // The picker loads into the same action page container used by the Add Chat
                    // form.
                    return (bool)jsRun.ExecuteScript(string.Format("return $('#Page-CNT-action-mob').hasClass('action-Page-CNT')"));
                });


                // verify the entity picker
                MobileHelper.AssertHeaderTitleOfRunEntity(wait, "Users");

                // assert and click on TestAccount01
                var testAccount01 = WebDriverExtender.GetElementByCssSelector(wait, "span.Action-text-center:contains('admin@company.example')");
                // The account is selected in the picker by its visible text, and the selection
                // takes effect only when OK is pressed.
                FrameworkUnitTestAssertion.AssertNotNull(testAccount01, "fail : 'TestAcccount01' not found");
                testAccount01.Click();

                // wait briefly 
                Thread.Sleep(TimeSpan.FromSeconds(1));

                // search OK button
                var okButton = WebDriverExtender.GetElementById(wait, "entityPickerControlOK");
                FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : 'Ok Button' not found");
                // OK confirms the picked account and returns to the main page with the Unit Tests
                // header.
                okButton.Click();

                // wait for page change
                WebDriverExtender.UntilWithoutTimeout(wait, d =>
                {
                    var jsRun = d as IJavaScriptExecutor;
                    if (jsRun == null) return false;

                    return (bool)jsRun.ExecuteScript(string.Format("return $('#main-page').hasClass('ui-page-active')"));
                });

                // assert the page result
                MobileHelper.AssertHeaderTitleOfRunEntity(wait, "Unit Tests");

                // refresh the page
                MobileHelper.RefreshPage(wait);

                // The folder tree is reopened so that "My Home" can be chosen, because the
                // invitation appears there and not in the Unit Tests folder.
                MobileHelper.CheckAndClickFolderButton(wait);

                // assert and click the My Home 
                var myHomeFolder = WebDriverExtender.GetElementByCssSelector(wait, "div[data-folder-name^='My Home']");
                // `^=` on data-folder-name also matches any folder whose name starts with "My
                // Home".
                FrameworkUnitTestAssertion.AssertNotNull(myHomeFolder, "Fail : 'My Home' not found on folder tree");
                myHomeFolder.Click();

                // check the left panel is closed 
                WebDriverExtender.UntilWithoutTimeout(wait, d =>
                {
                    var jsRun = d as IJavaScriptExecutor;
                    if (jsRun == null) return false;

                    // This step waits for the #folder panel to close, then separately waits for
                    // the main page to become active.
                    return (bool)jsRun.ExecuteScript(string.Format("return $('#folder').hasClass('ui-panel-closed')"));
                });

                // wait for details displayed
                WebDriverExtender.UntilWithoutTimeout(wait, d =>
                {
                    var jsRun = d as IJavaScriptExecutor;
                    if (jsRun == null) return false;

                    return (bool)jsRun.ExecuteScript(string.Format("return $('#main-page').hasClass('ui-page-active')"));
                });

                // assert the page result
                MobileHelper.AssertHeaderTitleOfRunEntity(wait, "My Home");

                // search for chat invite
                var btnAssociationName = WebDriverExtender.GetElementByCssSelector(wait, "a.text-report-row:contains('Assignment Name:  Chat Invitation for admin@company.example State')");
                // The row text must contain this exact phrase, spaces included. That phrase is the
                // invitation created by the Invite step above, so this step fails if the invite
                // did not go through.
                FrameworkUnitTestAssertion.AssertNotNull(btnAssociationName, "FAil : 'Chat Invitation' not found");
                btnAssociationName.Click();

                // wait for action panel is to appear
                WebDriverExtender.UntilWithoutTimeout(wait, d =>
                {
                    var jsRun = d as IJavaScriptExecutor;
                    if (jsRun == null) return false;

                    return (bool)jsRun.ExecuteScript(string.Format("return $('#actions').hasClass('ui-panel-open')"));
                });

                var joinActionElement = WebDriverExtender.UntilWithoutTimeout(wait, d =>
                {
                    var jsRun = d as IJavaScriptExecutor;
                    if (jsRun == null) return null;

                    // Join Chat is looked up in the invitation's action list with the same
                    // exact-text filter used for the Chat submenu entry.
                    return (IWebElement)jsRun.ExecuteScript(string.Format("return $('ul.action-list-items li div[class=\"ui-btn-inner ui-li\"] a').filter(function(){{return $.trim($(this).html())=='Join Chat'}})[0]"));
                });
                FrameworkUnitTestAssertion.AssertNotNull(joinActionElement, "Fail : 'Join Chat' action not found.");

                // go to page after click add
                joinActionElement.Click();

                // wait for action to appear
                WebDriverExtender.UntilWithoutTimeout(wait, d =>
                {
                    var jsRun = d as IJavaScriptExecutor;
                    if (jsRun == null) return false;

                    return (bool)jsRun.ExecuteScript("return $('#Page-CNT-action-mob').hasClass('action-Page-CNT')");
                });
                Thread.Sleep(TimeSpan.FromSeconds(1));

                // assert header title
                MobileHelper.AssertHeaderTitleOfRunEntity(wait, "Join Chat");

                // OK is only checked for presence; Cancel is the one clicked, so the prompt is
                // shown but the chat is never joined.
                var btnOK = WebDriverExtender.GetElementById(wait, "btOK");
                FrameworkUnitTestAssertion.AssertNotNull(btnOK, "Fail : 'Yes' button not found");

                var btnCancel = WebDriverExtender.GetElementById(wait, "btCancel");
                FrameworkUnitTestAssertion.AssertNotNull(btnCancel, "Fail : 'No' button not found");
                btnCancel.Click();

                // wait for page change
                WebDriverExtender.UntilWithoutTimeout(wait, d =>
                {
                    var jsRun = d as IJavaScriptExecutor;
                    if (jsRun == null) return false;

                    return (bool)jsRun.ExecuteScript(string.Format("return $('#main-page').hasClass('ui-page-active')"));
                });

                // assert the page result
                MobileHelper.AssertHeaderTitleOfRunEntity(wait, "My Home");



                // The tree is reopened to go back to the chat's folder for cleanup.
                MobileHelper.CheckAndClickFolderButton(wait);

                // assert and click the Unit Tests folder
                var UiTesting = WebDriverExtender.GetElementByCssSelector(wait, "div[data-folder-id='43a5b706-3f49-11e4-bee1-902b3460db21']");
                // The folder is picked by its data-folder-id, not by name, and is expected to be
                // the Unit Tests folder where DemoChat was created.
                FrameworkUnitTestAssertion.AssertNotNull(UiTesting, "Fail : 'Unit Tests' folder not found");
                UiTesting.Click();

                // Find Chat
                var folderDeleteChat = WebDriverExtender.UntilWithoutTimeout(wait, d =>
                {
                    var jsRun = d as IJavaScriptExecutor;
                    if (jsRun == null) return null;

                    return (IWebElement)jsRun.ExecuteScript(string.Format("return $('ul.list-items a.ui-link-inherit').filter(function(){{return $.trim($(this).html())=='DemoChat  [Chat]'}})[0]"));
                });

                // This is the same exact-text lookup of "DemoChat  [Chat]" that found the chat
                // earlier, repeated now that the list has reloaded.
                FrameworkUnitTestAssertion.AssertNotNull(folderDeleteChat, "Fail : 'DemoChat' not found");

                // Click to open the actions
                folderDeleteChat.Click();

                // Wait for actions to appear
                WebDriverExtender.UntilWithoutTimeout(wait, d =>
                {
                    var jsRun = d as IJavaScriptExecutor;
                    if (jsRun == null) return false;

                    return (bool)jsRun.ExecuteScript(string.Format("return $('#actions').hasClass('ui-panel-open')"));
                });


                // Delete Chat is found in the chat's own action list, which opened when its row
                // was clicked.
                var deleteChatAction = WebDriverExtender.UntilWithoutTimeout(wait, d =>
                {
                    var jsRun = d as IJavaScriptExecutor;
                    if (jsRun == null) return null;

                    return (IWebElement)jsRun.ExecuteScript(string.Format("return $('ul.action-list-items li div[class=\"ui-btn-inner ui-li\"] a').filter(function(){{return $.trim($(this).html())=='Delete Chat'}})[0]"));
                });
                FrameworkUnitTestAssertion.AssertNotNull(deleteChatAction, "Fail : 'Delete Chat' action not found.");

                deleteChatAction.Click();

                // wait for action to appear
                WebDriverExtender.UntilWithoutTimeout(wait, d =>
                {
                    var jsRun = d as IJavaScriptExecutor;
                    if (jsRun == null) return false;

                    return (bool)jsRun.ExecuteScript("return $('#Page-CNT-action-mob').hasClass('action-Page-CNT')");
                });
                //Deliberate thread.sleep - the page shows but the finding of the button sometimes fails
                Thread.Sleep(TimeSpan.FromSeconds(1));
			    
			    // Adding a pause for the step to load before finding elements within it.
                Thread.Sleep(1);

                // assert header title
                MobileHelper.AssertHeaderTitleOfRunEntity(wait, "Delete Chat");

                // The Delete Chat confirmation reuses the id btOK for its Yes button, the same id
                // that Join Chat uses for OK.
                var btnYes = WebDriverExtender.GetElementById(wait, "btOK");
                FrameworkUnitTestAssertion.AssertNotNull(btnYes, "Fail : 'Yes Button' not found");

                btnYes.Click();

                // wait for page change
                WebDriverExtender.UntilWithoutTimeout(wait, d =>
                {
                    var jsRun = d as IJavaScriptExecutor;
                    if (jsRun == null) return false;

                    // Returning to the main page with the Unit Tests header confirms the delete,
                    // and the final refresh reloads the folder without the chat.
                    return (bool)jsRun.ExecuteScript(string.Format("return $('#main-page').hasClass('ui-page-active')"));
                });

                // Assert the title on run entity
                MobileHelper.AssertHeaderTitleOfRunEntity(wait, "Unit Tests");

                // refresh the page
                MobileHelper.RefreshPage(wait);
            });
        }
    }
}
