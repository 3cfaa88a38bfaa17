/*
 * Drives a logged-in browser through the web designer's property-grid dialogs and checks what
 * appears or disappears after the user acts. Each test starts from the "Unit Tests" folder in the
 * folder tree and opens a dialog through the action menus. It types into a field, presses Tab, and
 * then asserts on validation messages, spinner overlays, error dialogs or dialog titles. Every
 * element lookup is a jQuery snippet run through IJavaScriptExecutor inside
 * WebDriverExtender.UntilWithoutTimeout, and the tests treat a null result as "element absent", so
 * most checks are AssertIsNull. Each test builds two WebDriverWait objects: a 60-second one for
 * tree and menu navigation and a 5-second one for lookups inside the open dialog.
 * CloseSpinnerDialogOnServerError is the one test that records an id from the page, and its
 * finally block deletes that record through the ORM.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.ServiceLayer.Services.ContextData;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Interactions;
using NUnit.Framework;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using System.Threading;

namespace JaltaTec.UnitTests.Web
{
    /// <summary>
    /// NUnit fixture with no fields: every test gets its driver as the argument of the delegate
    /// given to WebTestRunner.LoginUserAndRunTest, so no browser state is shared between tests
    /// through this class.
    /// </summary>
    [TestFixture]
    class WebPropertyGridTests
    {
        /// <summary>
        /// NUnit runs this once before the first test of the fixture, so the Selenium configuration
        /// check is not repeated for every test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Creates a Chat item through the folder's Add submenu with the text "abc" and presses OK.
        /// It checks that the dialog overlay is gone, refreshes through the breadcrumb, finds the
        /// new row and keeps its entityid for the cleanup in finally.
        /// </summary>
        [Test]
        public void CloseSpinnerDialogOnServerError()
        {
            // Declared outside both the try and the lambda because the delegate writes it and the
            // finally block reads it; it keeps this initial value unless the run reaches the last
            // step.
            string folderEntityId = string.Empty;
            // The try/catch/finally wraps the whole browser run, so the delete in finally runs
            // whether the run passes, fails an assertion or throws.
            try
            {
                WebTestRunner.LoginUserAndRunTest(delegate (RemoteWebDriver driver)
                {
                    // The 60-second budget covers lookups that wait on tree selection, menus and
                    // page loads.
                    WebDriverWait webDriverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60.0));

                    FolderTreeCommandHandler folderTree = new FolderTreeCommandHandler(driver);
                    // Selecting "Unit Tests" makes it the jstree-selected node, and the next
                    // selector depends on that.
                    folderTree.Click("Unit Tests").Execute();

                    // The more-link is taken only from the selected tree node, so the actions menu
                    // that opens belongs to "Unit Tests".
                    IWebElement folderAction = WebDriverExtender.GetElementByCssSelector(webDriverWait, "div.jstree-selected a.jstree-more-link");
                    FrameworkUnitTestAssertion.AssertNotNull(folderAction, "Unable to find folder actions");
                    folderAction.Click();

                    // Add
                    IWebElement folderAdd = WebDriverExtender.UntilWithoutTimeout(webDriverWait, d =>
                    {
                        // The driver is cast to IJavaScriptExecutor; if the cast yields null, the
                        // lambda returns null instead of throwing, and the test then reads that as
                        // "not found".
                        var js = d as IJavaScriptExecutor;
                        // filter keeps spans whose trimmed inner HTML equals "Add" exactly, and
                        // [0] gives the first match or undefined. Selenium turns a returned DOM
                        // element into an IWebElement and undefined into null. A label wrapped in
                        // extra markup or worded differently would not match.
                        return js != null ? (IWebElement)js.ExecuteScript("return $('.menu-container li a span').filter(function(){return $.trim($(this).html())=='Add'})[0]") : null;
                    });

                    FrameworkUnitTestAssertion.AssertNotNull(folderAdd, "Unable to find Add action.");
                    // The mouse is moved over the Add entry instead of clicking it. The next
                    // lookup searches div.ActiveSubmenu for Chat, so this hover has to happen
                    // first.
                    Actions action = new Actions(driver);
                    action.MoveToElement(folderAdd).Perform();

                    // Chat
                    IWebElement folderOptions = WebDriverExtender.UntilWithoutTimeout(webDriverWait, d =>
                    {
                        var js = d as IJavaScriptExecutor;
                        // Same exact-text filter as above, restricted to the active submenu so
                        // that a "Chat" label elsewhere on the page is not picked.
                        return js != null ? (IWebElement)js.ExecuteScript("return $('div.ActiveSubmenu li a span').filter(function(){return $.trim($(this).html())=='Chat'})[0]") : null;
                    });

                    FrameworkUnitTestAssertion.AssertNotNull(folderOptions, "Unable to find Chat action.");
                    folderOptions.Click();

                    IWebElement dataMemberNameTextBox = WebDriverExtender.UntilWithoutTimeout(webDriverWait, d =>
                    {
                        var js = d as IJavaScriptExecutor;
                        // Takes the first editor input under any .field-container. The "abc" typed
                        // into it is the same text the row search after the refresh looks for.
                        return js != null ?
                        (IWebElement)js.ExecuteScript("return $('.field-container table td div.editor-value-container input')[0]") :
                        null;
                    });
                    FrameworkUnitTestAssertion.AssertNotNull(dataMemberNameTextBox, "Unable to find data Member Name.");
                    // These are fixed one-second pauses, not condition waits. Tab moves focus out
                    // of the field after typing, so the field's change or blur handling happens
                    // before the validation check.
                    Thread.Sleep(1000);
                    dataMemberNameTextBox.SendKeys("abc");
                    dataMemberNameTextBox.SendKeys(OpenQA.Selenium.Keys.Tab);
                    Thread.Sleep(1000);

                    // A separate wait with a 5-second Timeout is used for the lookups inside the
                    // dialog, including the message expected to be missing, instead of the
                    // 60-second budget.
                    var okButtonWaitDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(5));
                    IWebElement ValidationText = WebDriverExtender.UntilWithoutTimeout(okButtonWaitDriver, d =>
                    {
                        var js = d as IJavaScriptExecutor;
                        return js != null ?
                        (IWebElement)js.ExecuteScript("return $('.validationissues span').filter(function(){return $.trim($(this).html())=='Title is required'})[0]") :
                        null;
                    });
                    // Passes only if no .validationissues span reads exactly "Title is required"
                    // once "abc" has been entered.
                    FrameworkUnitTestAssertion.AssertIsNull(ValidationText, "There is some validation present.");

                    IWebElement okButton = WebDriverExtender.UntilWithoutTimeout(okButtonWaitDriver, d =>
                    {
                        var js = d as IJavaScriptExecutor;
                        // Returns the first OK input inside a div.commonbutton anywhere on the
                        // page.
                        return js != null ?
                        (IWebElement)js.ExecuteScript("return $('div.commonbutton input[value=\"OK\"]')[0]") :
                        null;
                    });
                    FrameworkUnitTestAssertion.AssertNotNull(okButton, "Unable to find ok button");
                    okButton.Click();
                    // After OK and a one-second pause, the .ui-dialog-content-overlay-center
                    // element inside a dialog must no longer be found; finding it fails the test.
                    Thread.Sleep(1000);
                    IWebElement spinner = WebDriverExtender.GetElementByCssSelector(okButtonWaitDriver, ".ui-dialog div.ui-dialog-content-overlay-center");
                    FrameworkUnitTestAssertion.AssertIsNull(spinner, " still spinner is not hide");

                    // Clicks the MB-Refresh link in #Breadcrumbs before the listing is searched
                    // for the new row, and uses the 60-second wait again.
                    IWebElement browser = WebDriverExtender.GetElementByCssSelector(webDriverWait, "#Breadcrumbs a.MB-Refresh span");
                    FrameworkUnitTestAssertion.AssertNotNull(browser, "Breadcrum refresh button not found.");
                    browser.Click();

                    // find newly created folder
                    IWebElement createdFolder = WebDriverExtender.UntilWithoutTimeout(webDriverWait, d =>
                    {
                        var js = d as IJavaScriptExecutor;
                        // Finds a designerGroupElement cell whose trimmed text (text(), not
                        // html()) is "abc", then climbs to the nearest row whose entitytypename is
                        // the Folder type. A matching cell in a row of another type gives
                        // undefined, which comes back as null.
                        return js != null ?
                        (IWebElement)js.ExecuteScript("return $('table.designerGroupElement td').filter(function(){{return $.trim($(this).text())=='abc'}}).closest('tr[entitytypename=\"TorveNor.ServiceLayer.Services.Folder.Folder\"]')[0]") :
                        null;
                    });
                    FrameworkUnitTestAssertion.AssertNotNull(createdFolder, "chat not found.");
                    // The row's entityid attribute becomes the key for the delete in finally; it
                    // is assigned only after every earlier assertion in the delegate has passed.
                    folderEntityId = createdFolder.GetAttribute("entityid");
                });
            }
            catch (Exception ex)
            {
                // Any exception thrown during the run is reported through AssertAlways with its
                // message; the finally block runs after this either way.
                FrameworkUnitTestAssertion.AssertAlways("Fail : {0}", ex.Message);
            }
            finally
            {
                //Delete chat
                TorveNor.Data.ORMapper.ORM<TorveNor.ServiceLayer.Services.Folder.Folder> chatORM = new TorveNor.Data.ORMapper.ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
                // Deletes the created record by the id read from the page; when the run stopped
                // before the row was found, the value passed is still the one set when the
                // variable was declared.
                chatORM.Delete(folderEntityId, true);
            }
        }

        /// <summary>
        /// Opens Add Data Members for a new folder entity type and types "p" into RelationshipName.
        /// It checks that "Name cannot be null" is not shown, and that after OK the message "error
        /// on validation: Input name cannot be empty" is not shown anywhere on the page.
        /// </summary>
        [Test]
        public void AfterOkClickCheckGlobalValidationPresence()
        {
            WebTestRunner.LoginUserAndRunTest(delegate (RemoteWebDriver driver)
            {
                WebDriverWait webDriverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60.0));

                FolderTreeCommandHandler folderTree = new FolderTreeCommandHandler(driver);
                folderTree.Click("Unit Tests").Execute();

                // find craete Datatypes.
                IWebElement craeteDatatypesActionOption = WebDriverExtender.UntilWithoutTimeout(webDriverWait, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    // string.Format puts "Datatypes/Database" in place of {0} and turns each
                    // doubled brace into a single one, so the script sent is
                    // filter(function(){return $.trim($(this).html())=='Datatypes/Database'}).
                    return js != null ?
                    (IWebElement)js.ExecuteScript(string.Format("return $('.ActionsPrimary span').filter(function(){{return $.trim($(this).html())=='{0}'}})[0]", "Datatypes/Database")) :
                    null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(craeteDatatypesActionOption, "Unable to find craete Datatypes Action.");
                craeteDatatypesActionOption.Click();

                // user defined type search.
                IWebElement userDefinedTypesAction = WebDriverExtender.UntilWithoutTimeout(webDriverWait, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ?
                    (IWebElement)js.ExecuteScript("return $('a.ShowSubmenu span').filter(function(){return $.trim($(this).html())=='User Defined Types'})[0]") :
                    null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(userDefinedTypesAction, "Unable to find user defined type Action.");
                Actions action = new Actions(driver);
                // Hovering "User Defined Types" comes before the lookup of the "Entity" entry in
                // div.temparory_sub_menu_container, which depends on this step.
                action.MoveToElement(userDefinedTypesAction).Perform();

                // folder entity search
                IWebElement folderEntityTypeAction = WebDriverExtender.UntilWithoutTimeout(webDriverWait, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ?
                    (IWebElement)js.ExecuteScript("return $('div.temparory_sub_menu_container li span').filter(function(){return $.trim($(this).html())=='Entity'})[0]") :
                    null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(folderEntityTypeAction, "Unable to find folder entity Action.");
                // Clicking "Entity" opens the editor that holds the Properties_addBtn button used
                // next.
                folderEntityTypeAction.Click();

                IWebElement addActionButton = WebDriverExtender.UntilWithoutTimeout(webDriverWait, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    // Properties_addBtn inside .property-editor-holder opens the "Add Data
                    // Members:" dialog, and the following lookups find that dialog by its title.
                    return js != null ? (IWebElement)js.ExecuteScript("return $('.property-editor-holder div.button input#Properties_addBtn')[0]") : null;
                });

                FrameworkUnitTestAssertion.AssertNotNull(addActionButton, "Unable to find add data member button.");
                addActionButton.Click();

                // From here on, lookups use the 5-second wait because they concern the dialog that
                // is already open.
                var dataMemberWaitDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(5));
                IWebElement dataMemberNameTextBox = WebDriverExtender.UntilWithoutTimeout(dataMemberWaitDriver, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    // The title must equal "Add Data Members:" exactly. parents() includes every
                    // ancestor up to the html element, so find() searches the whole page, and [0]
                    // is the first RelationshipName input in document order.
                    return js != null ?
                    (IWebElement)js.ExecuteScript("return  $('.ui-dialog-title').filter(function(){return $.trim($(this).html())=='Add Data Members:'}).parents().find('input[name=\"RelationshipName\"]')[0]") :
                    null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(dataMemberNameTextBox, "Unable to find data Member Name.");
                Thread.Sleep(1000);
                // A single character goes in and Tab leaves the field, so the name is not empty
                // when the null-name message is checked.
                dataMemberNameTextBox.SendKeys("p");
                dataMemberNameTextBox.SendKeys(OpenQA.Selenium.Keys.Tab);
                Thread.Sleep(1000);

                IWebElement ValidationText = WebDriverExtender.UntilWithoutTimeout(dataMemberWaitDriver, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    // The "Name cannot be null" message must be absent once the field holds "p".
                    return js != null ?
                    (IWebElement)js.ExecuteScript("return $('.validationissues span').filter(function(){return $.trim($(this).html())=='Name cannot be null'})[0]") :
                    null;
                });
                FrameworkUnitTestAssertion.AssertIsNull(ValidationText, "There is some validation present.");

                IWebElement okButton = WebDriverExtender.UntilWithoutTimeout(dataMemberWaitDriver, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    // :contains matches any span whose text includes "Add Data Members:". The OK
                    // input is then looked up in the enclosing .ui-dialog elements.
                    return js != null ?
                    (IWebElement)js.ExecuteScript("return $('span:contains(\"Add Data Members:\")').parents('.ui-dialog').find('input[value=\"OK\"]')[0]") :
                    null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(okButton, "Unable to find Ok button.");
                okButton.Click();
                Thread.Sleep(1000);

                // This check is not limited to the dialog: no span with the empty-name error may
                // exist anywhere on the page after OK and the one-second pause.
                IWebElement validationTextAfterOk = WebDriverExtender.UntilWithoutTimeout(dataMemberWaitDriver, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ?
                    (IWebElement)js.ExecuteScript("return $('.validationissues span').filter(function(){return $.trim($(this).html())=='error on validation: Input name cannot be empty'})[0]") :
                    null;
                });
                FrameworkUnitTestAssertion.AssertIsNull(validationTextAfterOk, "There is some validation present.");
            });
        }

        /// <summary>
        /// Follows AfterOkClickCheckGlobalValidationPresence up to the button click, but closes the
        /// dialog with Cancel, then checks that the empty-name error does not appear.
        /// </summary>
        [Test]
        public void AfterCancelClickCheckGlobalValidationPresence()
        {
            WebTestRunner.LoginUserAndRunTest(delegate (RemoteWebDriver driver)
            {
                WebDriverWait webDriverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60.0));

                FolderTreeCommandHandler folderTree = new FolderTreeCommandHandler(driver);
                folderTree.Click("Unit Tests").Execute();

                // find craete Datatypes.
                IWebElement craeteDatatypesActionOption = WebDriverExtender.UntilWithoutTimeout(webDriverWait, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ?
                    (IWebElement)js.ExecuteScript(string.Format("return $('.ActionsPrimary span').filter(function(){{return $.trim($(this).html())=='{0}'}})[0]", "Datatypes/Database")) :
                    null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(craeteDatatypesActionOption, "Unable to find craete Datatypes Action.");
                craeteDatatypesActionOption.Click();

                // user defined type search.
                IWebElement userDefinedTypesAction = WebDriverExtender.UntilWithoutTimeout(webDriverWait, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ?
                    (IWebElement)js.ExecuteScript("return $('a.ShowSubmenu span').filter(function(){return $.trim($(this).html())=='User Defined Types'})[0]") :
                    null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(userDefinedTypesAction, "Unable to find user defined type Action.");
                Actions action = new Actions(driver);
                action.MoveToElement(userDefinedTypesAction).Perform();

                // folder entity search
                IWebElement folderEntityTypeAction = WebDriverExtender.UntilWithoutTimeout(webDriverWait, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ?
                    (IWebElement)js.ExecuteScript("return $('div.temparory_sub_menu_container li span').filter(function(){return $.trim($(this).html())=='Entity'})[0]") :
                    null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(folderEntityTypeAction, "Unable to find folder entity Action.");
                folderEntityTypeAction.Click();

                IWebElement addActionButton = WebDriverExtender.UntilWithoutTimeout(webDriverWait, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ? (IWebElement)js.ExecuteScript("return $('.property-editor-holder div.button input#Properties_addBtn')[0]") : null;
                });

                FrameworkUnitTestAssertion.AssertNotNull(addActionButton, "Unable to find add data member button.");
                addActionButton.Click();

                var dataMemberWaitDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(5));
                IWebElement dataMemberNameTextBox = WebDriverExtender.UntilWithoutTimeout(dataMemberWaitDriver, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ?
                    (IWebElement)js.ExecuteScript("return  $('.ui-dialog-title').filter(function(){return $.trim($(this).html())=='Add Data Members:'}).parents().find('input[name=\"RelationshipName\"]')[0]") :
                    null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(dataMemberNameTextBox, "Unable to find data Member Name.");
                Thread.Sleep(1000);
                dataMemberNameTextBox.SendKeys("p");
                dataMemberNameTextBox.SendKeys(OpenQA.Selenium.Keys.Tab);
                Thread.Sleep(1000);

                IWebElement ValidationText = WebDriverExtender.UntilWithoutTimeout(dataMemberWaitDriver, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ?
                    (IWebElement)js.ExecuteScript("return $('.validationissues span').filter(function(){return $.trim($(this).html())=='Name cannot be null'})[0]") :
                    null;
                });
                FrameworkUnitTestAssertion.AssertIsNull(ValidationText, "There is some validation present.");

                IWebElement okButton = WebDriverExtender.UntilWithoutTimeout(dataMemberWaitDriver, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    // In this test okButton holds the dialog's Cancel input; the selector differs
                    // from the OK test only in value="Cancel".
                    return js != null ?
                    (IWebElement)js.ExecuteScript("return $('span:contains(\"Add Data Members:\")').parents('.ui-dialog').find('input[value=\"Cancel\"]')[0]") :
                    null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(okButton, "Unable to find Cancel button.");
                okButton.Click();
                Thread.Sleep(1000);

                // Same page-wide absence check as in the OK variant, now made after cancelling.
                IWebElement validationTextAfterAddAction = WebDriverExtender.UntilWithoutTimeout(dataMemberWaitDriver, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ?
                    (IWebElement)js.ExecuteScript("return $('.validationissues span').filter(function(){return $.trim($(this).html())=='error on validation: Input name cannot be empty'})[0]") :
                    null;
                });
                FrameworkUnitTestAssertion.AssertIsNull(validationTextAfterAddAction, "There is some validation present.");
            });
        }

        /// <summary>
        /// Third variant of the same path: the dialog is closed through a link button in its title
        /// bar rather than OK or Cancel, and the empty-name error must then be absent.
        /// </summary>
        [Test]
        public void AfterClickonDialogCloseButtonCheckGlobalValidation()
        {
            WebTestRunner.LoginUserAndRunTest(delegate (RemoteWebDriver driver)
            {
                WebDriverWait webDriverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60.0));

                FolderTreeCommandHandler folderTree = new FolderTreeCommandHandler(driver);
                folderTree.Click("Unit Tests").Execute();

                // find craete Datatypes.
                IWebElement craeteDatatypesActionOption = WebDriverExtender.UntilWithoutTimeout(webDriverWait, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ?
                    (IWebElement)js.ExecuteScript(string.Format("return $('.ActionsPrimary span').filter(function(){{return $.trim($(this).html())=='{0}'}})[0]", "Datatypes/Database")) :
                    null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(craeteDatatypesActionOption, "Unable to find craete Datatypes Action.");
                craeteDatatypesActionOption.Click();

                // user defined type search.
                IWebElement userDefinedTypesAction = WebDriverExtender.UntilWithoutTimeout(webDriverWait, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ?
                    (IWebElement)js.ExecuteScript("return $('a.ShowSubmenu span').filter(function(){return $.trim($(this).html())=='User Defined Types'})[0]") :
                    null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(userDefinedTypesAction, "Unable to find user defined type Action.");
                Actions action = new Actions(driver);
                action.MoveToElement(userDefinedTypesAction).Perform();

                // folder entity search
                IWebElement folderEntityTypeAction = WebDriverExtender.UntilWithoutTimeout(webDriverWait, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ?
                    (IWebElement)js.ExecuteScript("return $('div.temparory_sub_menu_container li span').filter(function(){return $.trim($(this).html())=='Entity'})[0]") :
                    null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(folderEntityTypeAction, "Unable to find folder entity Action.");
                folderEntityTypeAction.Click();

                IWebElement addActionButton = WebDriverExtender.UntilWithoutTimeout(webDriverWait, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ? (IWebElement)js.ExecuteScript("return $('.property-editor-holder div.button input#Properties_addBtn')[0]") : null;
                });

                FrameworkUnitTestAssertion.AssertNotNull(addActionButton, "Unable to find add data member button.");
                addActionButton.Click();

                var dataMemberWaitDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(5));
                IWebElement dataMemberNameTextBox = WebDriverExtender.UntilWithoutTimeout(dataMemberWaitDriver, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ?
                    (IWebElement)js.ExecuteScript("return $('.ui-dialog-title').filter(function(){return $.trim($(this).html())=='Add Data Members:'}).parents().find('input[name=\"RelationshipName\"]')[0]") :
                    null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(dataMemberNameTextBox, "Unable to find data Member Name.");
                Thread.Sleep(1000);
                dataMemberNameTextBox.SendKeys("p");
                dataMemberNameTextBox.SendKeys(OpenQA.Selenium.Keys.Tab);
                Thread.Sleep(1000);

                IWebElement ValidationText = WebDriverExtender.UntilWithoutTimeout(dataMemberWaitDriver, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ?
                    (IWebElement)js.ExecuteScript("return $('.validationissues span').filter(function(){return $.trim($(this).html())=='Name cannot be null'})[0]") :
                    null;
                });
                FrameworkUnitTestAssertion.AssertIsNull(ValidationText, "There is some validation present.");

                IWebElement okButton = WebDriverExtender.UntilWithoutTimeout(dataMemberWaitDriver, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    // parent() of the title element is its title bar, and a.ui-button is the first
                    // link button found in it; in this test okButton holds that title-bar button,
                    // not an OK input.
                    return js != null ?
                    (IWebElement)js.ExecuteScript("return $('.ui-dialog-title').filter(function(){return $.trim($(this).html())=='Add Data Members:'}).parent().find('a.ui-button')[0]") :
                    null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(okButton, "Unable to find Ok button.");
                okButton.Click();
                Thread.Sleep(1000);

                IWebElement validationTextAfterOk = WebDriverExtender.UntilWithoutTimeout(dataMemberWaitDriver, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ?
                    (IWebElement)js.ExecuteScript("return $('.validationissues span').filter(function(){return $.trim($(this).html())=='error on validation: Input name cannot be empty'})[0]") :
                    null;
                });
                FrameworkUnitTestAssertion.AssertIsNull(validationTextAfterOk, "There is some validation present.");
            });
        }

        /// <summary>
        /// Opens Add Data Members, then the Advanced button, which brings up a dialog containing
        /// "Edit". It fills RelationshipName there, clicks the string-array textarea under "Data
        /// Member Information", presses OK and expects no .divErrorDialog.
        /// </summary>
        [Test]
        public void AdvanceConfigurationSettingTest()
        {
            WebTestRunner.LoginUserAndRunTest(delegate (RemoteWebDriver driver)
            {
                WebDriverWait webDriverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60.0));

                FolderTreeCommandHandler folderTree = new FolderTreeCommandHandler(driver);
                folderTree.Click("Unit Tests").Execute();

                // find craete Datatypes.
                IWebElement craeteDatatypesActionOption = WebDriverExtender.UntilWithoutTimeout(webDriverWait, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ?
                    (IWebElement)js.ExecuteScript(string.Format("return $('.ActionsPrimary span').filter(function(){{return $.trim($(this).html())=='{0}'}})[0]", "Datatypes/Database")) :
                    null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(craeteDatatypesActionOption, "Unable to find craete Datatypes Action.");
                craeteDatatypesActionOption.Click();

                // user defined type search.
                IWebElement userDefinedTypesAction = WebDriverExtender.UntilWithoutTimeout(webDriverWait, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ?
                    (IWebElement)js.ExecuteScript("return $('a.ShowSubmenu span').filter(function(){return $.trim($(this).html())=='User Defined Types'})[0]") :
                    null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(userDefinedTypesAction, "Unable to find user defined type Action.");
                Actions action = new Actions(driver);
                action.MoveToElement(userDefinedTypesAction).Perform();

                // folder entity search
                IWebElement folderEntityTypeAction = WebDriverExtender.UntilWithoutTimeout(webDriverWait, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ?
                    (IWebElement)js.ExecuteScript("return $('div.temparory_sub_menu_container li span').filter(function(){return $.trim($(this).html())=='Entity'})[0]") :
                    null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(folderEntityTypeAction, "Unable to find folder entity Action.");
                folderEntityTypeAction.Click();

                IWebElement addActionButton = WebDriverExtender.UntilWithoutTimeout(webDriverWait, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ? (IWebElement)js.ExecuteScript("return $('.property-editor-holder div.button input#Properties_addBtn')[0]") : null;
                });

                FrameworkUnitTestAssertion.AssertNotNull(addActionButton, "Unable to find add data member button.");
                addActionButton.Click();

                // This 5-second wait is shared by every dialog lookup in the rest of the test.
                var dataMemberWaitDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(5));

                IWebElement AdvancedConfigurationButton = WebDriverExtender.UntilWithoutTimeout(dataMemberWaitDriver, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    // The Advanced_btn input is looked up inside a div.datepick cell of the field
                    // container.
                    return js != null ? (IWebElement)js.ExecuteScript("return $('.field-container table td div.datepick input#Advanced_btn')[0]") : null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(AdvancedConfigurationButton, "Unable to find advanced Configuration button.");
                AdvancedConfigurationButton.Click();

                IWebElement dataMemberNameTextBox = WebDriverExtender.UntilWithoutTimeout(dataMemberWaitDriver, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    // Any span whose text includes "Edit" qualifies, so every .ui-dialog holding
                    // such a span is searched for the RelationshipName input.
                    return js != null ?
                    (IWebElement)js.ExecuteScript("return $('span:contains(\"Edit\")').parents('.ui-dialog').find('input[name=\"RelationshipName\"]')[0]") :
                    null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(dataMemberNameTextBox, "Unable to find data Member Name.");
                Thread.Sleep(1000);
                dataMemberNameTextBox.SendKeys("p");
                dataMemberNameTextBox.SendKeys(OpenQA.Selenium.Keys.Tab);
                Thread.Sleep(1000);

                IWebElement ValidationText = WebDriverExtender.UntilWithoutTimeout(dataMemberWaitDriver, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ?
                    (IWebElement)js.ExecuteScript("return $('span:contains(\"Edit\")').parents('.ui-dialog').find('.validationissues span').filter(function(){return $.trim($(this).html())=='Name cannot be null'})[0]") :
                    null;
                });
                FrameworkUnitTestAssertion.AssertIsNull(ValidationText, "There is some validation present.");

                IWebElement dataMemberNameElement = WebDriverExtender.UntilWithoutTimeout(dataMemberWaitDriver, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    // Scrolls the .PropertyGrid holding the "Data Member Information" heading by
                    // the textarea's position().top, which jQuery measures from its offset parent,
                    // and returns the textarea. The Click below then goes to an element that has
                    // been scrolled within the grid. string.Format gets no arguments and the
                    // script has no braces, so the text is sent unchanged.
                    return js != null ?
                    (IWebElement)js.ExecuteScript(string.Format("var scrollScopeElement=$('h2:contains(\"Data Member Information\")').parents('.PropertyGrid');var elementSpan=scrollScopeElement.find('.StringarrayEditor-textarea');scrollScopeElement.scrollTop(elementSpan.position().top); return elementSpan[0];")) :
                    null;
                });

                FrameworkUnitTestAssertion.AssertNotNull(dataMemberNameElement, "Unable to find data Member Name.");
                // Clicking the textarea moves focus away from RelationshipName before OK is
                // pressed.
                dataMemberNameElement.Click();

                IWebElement okButton = WebDriverExtender.UntilWithoutTimeout(dataMemberWaitDriver, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    // The OK input is searched in the same "Edit" dialog scope used for the name
                    // field.
                    return js != null ?
                    (IWebElement)js.ExecuteScript("return  $('span:contains(\"Edit\")').parents('.ui-dialog').find('input[value=\"OK\"]')[0]") :
                    null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(okButton, "Unable to find Ok button.");
                okButton.Click();
                Thread.Sleep(1000);

                // After OK and a one-second pause, no element with class divErrorDialog may be
                // found within the 5-second wait.
                IWebElement errorDialogMessage = WebDriverExtender.GetElementByCssSelector(dataMemberWaitDriver, ".divErrorDialog");
                FrameworkUnitTestAssertion.AssertIsNull(errorDialogMessage, "Some Error Occures.");
            });
        }

        /// <summary>
        /// Repeats AdvanceConfigurationSettingTest step for step up to OK. Instead of looking for
        /// an error dialog, it checks that the Edit dialog has closed.
        /// </summary>
        [Test]
        public void CheckSpinnerDialogAfterJavascriptError()
        {
            WebTestRunner.LoginUserAndRunTest(delegate (RemoteWebDriver driver)
            {
                WebDriverWait webDriverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60.0));

                FolderTreeCommandHandler folderTree = new FolderTreeCommandHandler(driver);
                folderTree.Click("Unit Tests").Execute();

                // find craete Datatypes.
                IWebElement craeteDatatypesActionOption = WebDriverExtender.UntilWithoutTimeout(webDriverWait, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ?
                    (IWebElement)js.ExecuteScript(string.Format("return $('.ActionsPrimary span').filter(function(){{return $.trim($(this).html())=='{0}'}})[0]", "Datatypes/Database")) :
                    null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(craeteDatatypesActionOption, "Unable to find craete Datatypes Action.");
                craeteDatatypesActionOption.Click();

                // user defined type search.
                IWebElement userDefinedTypesAction = WebDriverExtender.UntilWithoutTimeout(webDriverWait, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ?
                    (IWebElement)js.ExecuteScript("return $('a.ShowSubmenu span').filter(function(){return $.trim($(this).html())=='User Defined Types'})[0]") :
                    null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(userDefinedTypesAction, "Unable to find user defined type Action.");
                Actions action = new Actions(driver);
                action.MoveToElement(userDefinedTypesAction).Perform();

                // folder entity search
                IWebElement folderEntityTypeAction = WebDriverExtender.UntilWithoutTimeout(webDriverWait, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ?
                    (IWebElement)js.ExecuteScript("return $('div.temparory_sub_menu_container li span').filter(function(){return $.trim($(this).html())=='Entity'})[0]") :
                    null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(folderEntityTypeAction, "Unable to find folder entity Action.");
                folderEntityTypeAction.Click();

                IWebElement addActionButton = WebDriverExtender.UntilWithoutTimeout(webDriverWait, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ? (IWebElement)js.ExecuteScript("return $('.property-editor-holder div.button input#Properties_addBtn')[0]") : null;
                });

                FrameworkUnitTestAssertion.AssertNotNull(addActionButton, "Unable to find add data member button.");
                addActionButton.Click();

                var dataMemberWaitDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(5));

                IWebElement AdvancedConfigurationButton = WebDriverExtender.UntilWithoutTimeout(dataMemberWaitDriver, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ? (IWebElement)js.ExecuteScript("return $('.field-container table td div.datepick input#Advanced_btn')[0]") : null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(AdvancedConfigurationButton, "Unable to find advanced Configuration button.");
                AdvancedConfigurationButton.Click();

                IWebElement dataMemberNameTextBox = WebDriverExtender.UntilWithoutTimeout(dataMemberWaitDriver, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ?
                    (IWebElement)js.ExecuteScript("return $('span:contains(\"Edit\")').parents('.ui-dialog').find('input[name=\"RelationshipName\"]')[0]") :
                    null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(dataMemberNameTextBox, "Unable to find data Member Name.");
                Thread.Sleep(1000);
                dataMemberNameTextBox.SendKeys("p");
                dataMemberNameTextBox.SendKeys(OpenQA.Selenium.Keys.Tab);
                Thread.Sleep(1000);

                IWebElement ValidationText = WebDriverExtender.UntilWithoutTimeout(dataMemberWaitDriver, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ?
                    (IWebElement)js.ExecuteScript("return $('span:contains(\"Edit\")').parents('.ui-dialog').find('.validationissues span').filter(function(){return $.trim($(this).html())=='Name cannot be null'})[0]") :
                    null;
                });
                FrameworkUnitTestAssertion.AssertIsNull(ValidationText, "There is some validation present.");

                IWebElement dataMemberNameElement = WebDriverExtender.UntilWithoutTimeout(dataMemberWaitDriver, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ?
                    (IWebElement)js.ExecuteScript(string.Format("var scrollScopeElement=$('h2:contains(\"Data Member Information\")').parents('.PropertyGrid');var elementSpan=scrollScopeElement.find('.StringarrayEditor-textarea');scrollScopeElement.scrollTop(elementSpan.position().top); return elementSpan[0];")) :
                    null;
                });

                FrameworkUnitTestAssertion.AssertNotNull(dataMemberNameElement, "Unable to find data Member Name.");
                dataMemberNameElement.Click();

                IWebElement okButton = WebDriverExtender.UntilWithoutTimeout(dataMemberWaitDriver, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ?
                    (IWebElement)js.ExecuteScript("return  $('span:contains(\"Edit\")').parents('.ui-dialog').find('input[value=\"OK\"]')[0]") :
                    null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(okButton, "Unable to find Ok button.");
                okButton.Click();
                Thread.Sleep(1000);

                IWebElement propertyEditor = WebDriverExtender.UntilWithoutTimeout(dataMemberWaitDriver, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    // Looks for a dialog title-bar span reading exactly "Edit". Finding one means
                    // the Edit dialog stayed open after OK, which fails the test.
                    return js != null ?
                    (IWebElement)js.ExecuteScript("return $('.ui-dialog-titlebar span').filter(function(){return $.trim($(this).html())=='Edit'})[0]") :
                    null;
                });
                FrameworkUnitTestAssertion.AssertIsNull(propertyEditor, "Dialog is still not closed.");
            });
        }

        /// <summary>
        /// Opens the SimpleFlowTest designer folder and starts adding a folder entity type. It
        /// checks the missing-type-name message and .Valid-icon, types a type name, expects both to
        /// disappear, and then clicks Cancel.
        /// </summary>
        [Test]
        public void ValidationOnPropertyGrid()
        {
            WebTestRunner.LoginUserAndRunTest(
            delegate (RemoteWebDriver driver)
            {
                WebDriverWait webDriverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60.0));

                FolderTreeCommandHandler folderTree = new FolderTreeCommandHandler(driver);
                // Expands "Unit Tests" and "UI Testing" before clicking "SimpleFlowTest", so the
                // target folder is two levels below the starting one.
                folderTree.Expand("Unit Tests").Expand("UI Testing").Click("SimpleFlowTest").Execute();

                // The designer container, whose id starts with "DesignerContainer", must be found
                // before the action bar is used.
                IWebElement designerContainer = WebDriverExtender.GetElementByCssSelector(webDriverWait, "div[id^='DesignerContainer']");
                FrameworkUnitTestAssertion.AssertNotNull(designerContainer, "Designer Container on 'SimpleFlowTest' Designer Folder not found");

                // The primary action buttons "All" and then "Manage" are used, in that order,
                // before the Datatypes/Database lookup.
                WebElementHelper.PrimaryActionButtonInActionsBar(webDriverWait, "All");
                WebElementHelper.PrimaryActionButtonInActionsBar(webDriverWait, "Manage");

                // find craete Datatypes.
                IWebElement craeteDatatypesActionOption = WebDriverExtender.UntilWithoutTimeout(webDriverWait, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ?
                    (IWebElement)js.ExecuteScript(string.Format("return $('.ActionsPrimary span').filter(function(){{return $.trim($(this).html())=='{0}'}})[0]", "Datatypes/Database")) :
                    null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(craeteDatatypesActionOption, "'Datatypes/Database' action not found on the 'SimpleFlowTest' Designer Folder");
                craeteDatatypesActionOption.Click();

                // user defined type search.
                IWebElement userDefinedTypesAction = WebDriverExtender.UntilWithoutTimeout(webDriverWait, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ?
                    (IWebElement)js.ExecuteScript("return $('a.ShowSubmenu span').filter(function(){return $.trim($(this).html())=='User Defined Types'})[0]") :
                    null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(userDefinedTypesAction, "Unable to find user defined type Action.");

                Actions action = new Actions(driver);
                action.MoveToElement(userDefinedTypesAction).Perform();

                // folder entity search
                IWebElement folderEntityTypeAction = WebDriverExtender.UntilWithoutTimeout(webDriverWait, d =>
                {
                    var js = d as IJavaScriptExecutor;
                    return js != null ?
                    (IWebElement)js.ExecuteScript("return $('div.temparory_sub_menu_container li span').filter(function(){return $.trim($(this).html())=='Entity'})[0]") :
                    null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(folderEntityTypeAction, "Unable to find folder entity Action.");
                folderEntityTypeAction.Click();

                // The result of the dialog lookup is not kept; the field and message lookups below
                // address the page through their own CSS selectors.
                WebElementHelper.GetDialogByTitle(webDriverWait, "Add Folder Entity Data Structure");

                // The span is found by its title attribute, "Type name should be provided", but
                // the assertion checks its visible text for the different wording "Type name must
                // be specified"; the test passes only if both hold.
                IWebElement validationText = WebDriverExtender.GetElementByCssSelector(webDriverWait, "span[title='Type name should be provided']");
                FrameworkUnitTestAssertion.Assert(validationText.Text.Contains("Type name must be specified"), "Validation Message is Incorrect");

                // With no type name entered yet, the .Valid-icon must be present next to the
                // message.
                IWebElement validationIcon = WebDriverExtender.GetElementByCssSelector(webDriverWait, ".Valid-icon");
                FrameworkUnitTestAssertion.AssertNotNull(validationIcon, " 'Validation Image' on 'Add Folder Entity Data Structure' dialog box not present.");

                // The type name is typed into the DataTypeName input inside
                // #propertyGridContainer, and Tab then leaves the field before the absence checks.
                IWebElement folderEntityTypenameTextBox = WebDriverExtender.GetElementByCssSelector(webDriverWait,
                    "#propertyGridContainer input[name='DataTypeName']");
                FrameworkUnitTestAssertion.AssertNotNull(folderEntityTypenameTextBox, "Field to add Folder entity 'Type Name' is not present on the 'Add Folder Entity Data Structure' dialog box");
                folderEntityTypenameTextBox.SendKeys("FolderEntity");
                folderEntityTypenameTextBox.SendKeys(OpenQA.Selenium.Keys.Tab);

                // Changing Timeout on the shared wait affects every later lookup in this test,
                // including the message and icon expected to be gone and the Cancel button.
                webDriverWait.Timeout = TimeSpan.FromSeconds(5);
                validationText = WebDriverExtender.GetElementByCssSelector(webDriverWait, "span[title='Type name should be provided']");
                FrameworkUnitTestAssertion.AssertIsNull(validationText, "Validation message is still present on the 'Add Folder Entity Data Structure' dialog box");

                validationIcon = WebDriverExtender.GetElementByCssSelector(webDriverWait, ".Valid-icon");
                // Once "FolderEntity" is entered, both the message and the .Valid-icon must be
                // gone.
                FrameworkUnitTestAssertion.AssertIsNull(validationIcon, " 'Validation Icon' still present on the 'Add Folder Entity Data Structure' dialog box.");

                // Clicks the first input on the page whose value is "Cancel"; nothing is asserted
                // after the click.
                IWebElement cancelButton = WebDriverExtender.GetElementByCssSelector(webDriverWait, "input[value='Cancel']");
                FrameworkUnitTestAssertion.AssertNotNull(cancelButton, "'Cancel' button not present on the 'Add Folder Entity Data Structure' dialog box");
                cancelButton.Click();
            });
        }
    }
}
