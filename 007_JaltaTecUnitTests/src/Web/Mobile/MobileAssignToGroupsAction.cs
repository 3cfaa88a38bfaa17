/*
 * Runs one end-to-end Selenium test against the mobile web UI. As an administrator it creates an
 * account and a group, adds the account to the group, starts a flow, and adds an assignment to
 * that group. It then logs in as the new account, opens that assignment and submits its form, and
 * finally logs back in as administrator to delete the account and the group. Every step runs
 * inside one lambda passed to WebTestRunner.RunMobileTest and shares a single 60-second
 * WebDriverWait. The order matters because each step starts from the page or panel the previous
 * step left open.
 */
using System;
using System.Linq;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using System.Threading;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Tests.Design.Integration;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Mobile
{
    /// <summary>
    /// Holds a single test. The OneTimeSetUp check runs once before it.
    /// </summary>
    [TestFixture]
    public class MobileAssignToGroupsAction
    {
        /// <summary>
        /// Runs once before any test in the fixture, so a Selenium configuration problem is
        /// reported before any browser work starts.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // The method name is kept as spelled; renaming it here would also require renaming the
            // helper.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// The test creates server data (an account and a group) and deletes it again at the end.
        /// If a step fails part-way, those entities stay behind. The next run's pre-clean below
        /// only removes the account, not the group.
        /// </summary>
        [Test]
        public void AssignTaskToGroup()
        {
            // The runner supplies the driver. Everything below works through that driver or
            // through the wait wrapped around it, so no browser state is set up outside this
            // lambda.
            WebTestRunner.RunMobileTest((driver) =>
                {
                    // All GetElementBy* and UntilWithoutTimeout calls in this test go through this
                    // one wait object, not the raw driver. Changing the 60-second value therefore
                    // affects every lookup in the test.
                    var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                    // Pre-clean on the data layer: every Account whose email_address equals the
                    // test address is fetched and deleted. This means a leftover account from an
                    // earlier run does not meet the Create Account step with an existing address.
                    // Only accounts are cleaned here, not groups.
                    var accounts = new ORM<Account>().Fetch(new WhereCondition[] { new FieldWhereCondition("email_address", QueryMatchType.Equals, "testaccount01@sample.example") }).ToArray();
                    if (accounts != null) 
                    {
                        // Deletes each match separately, so duplicates left by several failed runs
                        // are all removed.
                        foreach (Account account in accounts) 
                        {
                            new ORM<Account>().Delete(account);
                        }
                    }

                    // The folder-tree handler is built on the shared wait. The fluent chain below
                    // names the path System, then Security, then Accounts, and ends with Execute.
                    var folderTreeCommandHandlerTest = new MobileFolderTreeCommandHandler(waitableDriver);

                    // The folder container is opened and the search element asserted before the
                    // chain runs, so the chain starts from the root of the panel.
                    folderTreeCommandHandlerTest.ClickOnFolderContainer();
                    MobileHelper.AssertSearchElement(waitableDriver);
                    folderTreeCommandHandlerTest
                            .Expand(@"System")
                                .Expand("Security")
                                    .Click("Accounts")
                                        .Execute();

                    
                    // After Accounts is chosen, the left panel must finish closing before the
                    // action icon is used. Otherwise the click could land on the sliding panel.
                    MobileHelper.WaitUntilLeftFolderPanelIsClosed(waitableDriver, "folder");

                    //Create Account
                    IWebElement actionIconElement = waitableDriver.GetElementByCssSelector("[data-icon='dec-actions']");
                    // Each lookup is followed by an AssertNotNull with its own message, so a
                    // missing element fails with a readable name rather than a null reference on
                    // Click.
                    FrameworkUnitTestAssertion.AssertNotNull(actionIconElement, "Fail : 'Action Icon' not found");
                    actionIconElement.Click();
                    // Polls until #folder-actions carries the ui-panel-open class. The predicate
                    // returns false when the driver cannot run JavaScript, so the condition then
                    // reads as not met.
                    waitableDriver.UntilWithoutTimeout(
                    (d) =>
                    {
                        IJavaScriptExecutor js = d as IJavaScriptExecutor;
                        if (js != null)
                        {
                            // The format string has no placeholders or braces, so String.Format
                            // returns the script unchanged.
                            bool isDispalyed = (bool)js.ExecuteScript(String.Format("return $('#folder-actions').hasClass('ui-panel-open')"));
                            return isDispalyed;
                        }
                        return false;
                    });

                    // The script picks visible links in the sub-action list whose trimmed inner
                    // HTML equals the label exactly, and returns the first DOM node. The doubled
                    // braces are String.Format escapes: {{return …}} becomes {return …}, and {0}
                    // becomes Create Account. If nothing matches, [0] is undefined, which comes
                    // back as null, and the lambda returns null.
                    IWebElement createAccountElement = waitableDriver.UntilWithoutTimeout(
                        (d) =>
                        {
                            IJavaScriptExecutor js = d as IJavaScriptExecutor;

                            if (js != null)
                                return (IWebElement)js.ExecuteScript(String.Format("return $('ul.sub-action-list-items a.ui-link-inherit:visible').filter(function(){{return $.trim($(this).html())=='{0}'}})[0]", "Create Account"));

                            return null;
                        });
                    FrameworkUnitTestAssertion.AssertNotNull(createAccountElement, "Fail : 'Create Account' not found");
                    createAccountElement.Click();
                    MobileHelper.WaitForPageToDisplayAfterClickingAction(waitableDriver);
                    // Confirms the page header reads Create Account before typing, so the
                    // keystrokes go to the intended form.
                    MobileHelper.AssertHeaderTitleOfRunEntity(waitableDriver, "Create Account");
                    //Fill Email
                    IWebElement emailElement = waitableDriver.GetElementByCssSelector("[name='Email']");
                    FrameworkUnitTestAssertion.AssertNotNull(emailElement, "Fail : 'Email text box' not found");
                    // This address is also used by the pre-clean query, the member picker, both
                    // login steps and the delete step. All of those places must change together.
                    emailElement.SendKeys("testaccount01@sample.example");
                    // Tab moves focus out of the field, so the browser raises blur and change
                    // events for it before the next field is filled. The one-second sleep gives
                    // any handler on that event time to finish.
                    emailElement.SendKeys(Keys.Tab);
                    Thread.Sleep(TimeSpan.FromSeconds(1));

                    //Fill Password
                    IWebElement enterPasswordTextBoxElement = waitableDriver.GetElementById("Password");
                    FrameworkUnitTestAssertion.AssertNotNull(enterPasswordTextBoxElement, "Fail : 'Password' Textbox not found");
                    // The value typed here must match the confirm field below and the password
                    // typed in the new account's login step further down.
                    enterPasswordTextBoxElement.SendKeys("121");
                    enterPasswordTextBoxElement.SendKeys(Keys.Tab);
                    Thread.Sleep(TimeSpan.FromSeconds(1));

                    //Fill Confirm Password

                    IWebElement confirmPasswordTextBoxElement = waitableDriver.GetElementById("ConfirmPassword");
                    FrameworkUnitTestAssertion.AssertNotNull(confirmPasswordTextBoxElement, "Fail : 'Confirm Password' Textbox not found");
                    confirmPasswordTextBoxElement.SendKeys("121");
                    confirmPasswordTextBoxElement.SendKeys(Keys.Tab);
                    Thread.Sleep(TimeSpan.FromSeconds(1));

                    IWebElement okButtonElement = waitableDriver.GetElementByCssSelector("[value='OK']");
                    FrameworkUnitTestAssertion.AssertNotNull(okButtonElement, "Fail : 'Ok' Button not found");
                    // Submits the new account. The fixed one-second sleep plus the page refresh
                    // are the only waits here; no page-class check follows.
                    okButtonElement.Click();
                    Thread.Sleep(TimeSpan.FromSeconds(1));
                    
                    // Refreshes so the following folder-button lookup starts from a freshly loaded
                    // page.
                    MobileHelper.RefreshPage(waitableDriver);

                    #region Assign Task To Group

                    //Create Group
                    IWebElement rootFolderContainer = waitableDriver.GetElementById("dec-folder-button");
                    // Opens the left folder panel. The class poll checks for ui-panel-open on
                    // #folder, and the helper wait plus a one-second sleep follow before the
                    // Groups entry is looked up.
                    rootFolderContainer.Click();
                    waitableDriver.UntilWithoutTimeout(
                    (d) =>
                    {
                        IJavaScriptExecutor js = d as IJavaScriptExecutor;
                        if (js != null)
                        {
                            bool isDispalyed = (bool)(js.ExecuteScript(String.Format("return $('#folder').hasClass('ui-panel-open')")));
                            return isDispalyed;
                        }
                        return false;
                    });
                    MobileHelper.WaitUntilLeftFolderPanelGetOpen(waitableDriver, "folder");
                    Thread.Sleep(TimeSpan.FromSeconds(1));

                    
                    // Groups is located by its data-folder-name attribute, not its visible text.
                    IWebElement groupsElement = waitableDriver.GetElementByCssSelector("div[data-folder-name='Groups']");
                    FrameworkUnitTestAssertion.AssertNotNull(groupsElement, "Fail : 'Groups' not found");
                    groupsElement.Click();
                    // As with Accounts, the left panel must close before the Groups action icon is
                    // clicked.
                    MobileHelper.WaitUntilLeftFolderPanelIsClosed(waitableDriver, "folder");

                    IWebElement groupsActionIconElement = waitableDriver.GetElementByCssSelector("[data-icon='dec-actions']");
                    FrameworkUnitTestAssertion.AssertNotNull(groupsActionIconElement, "Fail : 'Action Icon' not found");
                    groupsActionIconElement.Click();
                    waitableDriver.UntilWithoutTimeout(
                    (d) =>
                    {
                        IJavaScriptExecutor js = d as IJavaScriptExecutor;
                        if (js != null)
                        {
                            bool isDispalyed = (bool)(js.ExecuteScript(String.Format("return $('#folder-actions').hasClass('ui-panel-open')")));
                            return isDispalyed;
                        }
                        return false;
                    });

                    // Same label-matching script as for Create Account, with Add Group substituted
                    // for {0}.
                    IWebElement addGroupElement = waitableDriver.UntilWithoutTimeout(
                        (d) =>
                        {
                            IJavaScriptExecutor js = d as IJavaScriptExecutor;

                            if (js != null)
                                return (IWebElement)js.ExecuteScript(String.Format("return $('ul.sub-action-list-items a.ui-link-inherit:visible').filter(function(){{return $.trim($(this).html())=='{0}'}})[0]", "Add Group"));

                            return null;
                        });
                    FrameworkUnitTestAssertion.AssertNotNull(addGroupElement, "Fail : 'Add Group' not found");
                    addGroupElement.Click();
                    MobileHelper.WaitForPageToDisplayAfterClickingAction(waitableDriver);
                    MobileHelper.AssertHeaderTitleOfRunEntity(waitableDriver, "Add Group");
                    IWebElement enterGroupName = waitableDriver.GetElementByCssSelector("[name='EntityName']");
                    FrameworkUnitTestAssertion.AssertNotNull(enterGroupName, "Fail : 'Group Name' textbox missing");
                    // The group name typed here must keep matching the lookups that later search
                    // for Test-Group. Those are the group row, the Add To Group picker and the
                    // cleanup step.
                    enterGroupName.SendKeys("Test-Group");
                    enterGroupName.SendKeys(Keys.Tab);
                    Thread.Sleep(TimeSpan.FromSeconds(1));

                    IWebElement groupOkButtonElement = waitableDriver.GetElementByCssSelector("[value='OK']");
                    FrameworkUnitTestAssertion.AssertNotNull(groupOkButtonElement, "Fail : 'Ok' Button not found");
                    groupOkButtonElement.Click();
                    Thread.Sleep(TimeSpan.FromSeconds(1));

                    // Refreshes so the group list shows the new group before it is searched for.
                    MobileHelper.RefreshPage(waitableDriver);
                    

                    //Add Account To The Selected Group
                    IWebElement groupNameElement = waitableDriver.GetElementByCssSelector("a.ui-link-inherit:contains('Test-Group  [Group]')");
                    // The matched text keeps the exact spacing, including two spaces, before the
                    // bracketed type, so it must match the label as rendered.
                    FrameworkUnitTestAssertion.AssertNotNull(groupNameElement, "Fail : 'Test-Group' not found");
                    // Selecting an entity opens the #actions panel, which is different from
                    // #folder-actions, and that is the panel polled next.
                    groupNameElement.Click();
                    Thread.Sleep(TimeSpan.FromSeconds(1));

                    waitableDriver.UntilWithoutTimeout(
                    (d) =>
                    {
                        IJavaScriptExecutor js = d as IJavaScriptExecutor;
                        if (js != null)
                        {
                            bool isDispalyed = (bool)(js.ExecuteScript(String.Format("return $('#actions').hasClass('ui-panel-open')")));
                            return isDispalyed;
                        }
                        return false;
                    });

                    // Entity actions live under ul.action-list-items, not the sub-action list used
                    // for folder actions, so the selector differs from the earlier label lookups.
                    IWebElement addRemoveAccount = waitableDriver.UntilWithoutTimeout(
                        (d) =>
                        {
                            IJavaScriptExecutor js = d as IJavaScriptExecutor;

                            if (js != null)
                                return (IWebElement)js.ExecuteScript(String.Format("return $('ul.action-list-items a.ui-link-inherit:visible').filter(function(){{return $.trim($(this).html())=='{0}'}})[0]", "Add/Remove Accounts"));

                            return null;
                        });
                    FrameworkUnitTestAssertion.AssertNotNull(addRemoveAccount, "Fail : 'Add/Remove Accounts' subaction not found.");
                    addRemoveAccount.Click();                    
                    // No page-class wait precedes this header check, so it relies on the assertion
                    // helper finding the header in time.
                    MobileHelper.AssertHeaderTitleOfRunEntity(waitableDriver, "Add/Remove Accounts");

                    
                    IWebElement addButtonElement = waitableDriver.GetElementById("addAccount");
                    FrameworkUnitTestAssertion.AssertNotNull(addButtonElement, "Fail : 'Add Button' not found");
                    // Opens the entity picker. The account row is then found by its email text,
                    // and entityPickerControlOK confirms the choice.
                    addButtonElement.Click();
                    
                    
                    IWebElement testaccountElement = waitableDriver.GetElementByCssSelector("span.Action-text-center:contains('testaccount01@sample.example')");
                    FrameworkUnitTestAssertion.AssertNotNull(testaccountElement, "fail : 'TestAcccount01' not found");
                    testaccountElement.Click();
                    Thread.Sleep(TimeSpan.FromSeconds(1));

                    
                    IWebElement okButton_EntityPickerControl = waitableDriver.GetElementById("entityPickerControlOK");
                    FrameworkUnitTestAssertion.AssertNotNull(okButton_EntityPickerControl, "Fail : 'Ok Button' not found");
                    okButton_EntityPickerControl.Click();

                    // After the picker closes, #action-page must be active again before the form's
                    // btOK button is looked up.
                    waitableDriver.UntilWithoutTimeout(
                    (d) =>
                    {
                        IJavaScriptExecutor js = d as IJavaScriptExecutor;
                        if (js != null)
                        {
                            bool isDispalyed = (bool)(js.ExecuteScript(String.Format("return $('#action-page').hasClass('ui-page-active')")));
                            return isDispalyed;
                        }
                        return false;
                    });

                    //Ok Button
                    IWebElement addRemoveAccountsOkButtonElement = waitableDriver.GetElementById("btOK");
                    FrameworkUnitTestAssertion.AssertNotNull(addRemoveAccountsOkButtonElement, "Fail : 'Ok Button' not found");
                    addRemoveAccountsOkButtonElement.Click();
                    // The main page becoming active marks the group-membership change as
                    // submitted.
                    waitableDriver.UntilWithoutTimeout(
                    (d) =>
                    {
                        IJavaScriptExecutor js = d as IJavaScriptExecutor;
                        if (js != null)
                        {
                            bool isDispalyed = (bool)(js.ExecuteScript(String.Format("return $('#main-page').hasClass('ui-page-active')")));
                            return isDispalyed;
                        }
                        return false;
                    });

                    // Clicks the same dec-folder-button used earlier, then waits for it to gain
                    // active-btn before waiting for the left panel to open.
                    IWebElement assignedTasksElement = waitableDriver.GetElementById("dec-folder-button");
                    assignedTasksElement.Click();
                    waitableDriver.UntilWithoutTimeout(
                    (d) =>
                    {
                        IJavaScriptExecutor js = d as IJavaScriptExecutor;
                        if (js != null)
                        {
                            bool isDispalyed = (bool)(js.ExecuteScript(String.Format("return $('#dec-folder-button').hasClass('active-btn')")));
                            return isDispalyed;
                        }
                        return false;
                    });
                    MobileHelper.WaitUntilLeftFolderPanelGetOpen(waitableDriver, "folder");

                    
                    // Two steps back up the folder panel put the System folder link (found by
                    // data-folder-id) in reach.
                    GetBackButtonAndClick(waitableDriver);
                    GetBackButtonAndClick(waitableDriver);
                    // System and Security are found by fixed data-folder-id values here, so the
                    // test depends on those folders existing with those ids on the server.
                    IWebElement systemFolderElement = waitableDriver.GetElementByCssSelector("a[data-folder-id='43a5b706-3f49-11e4-bee1-902b3460db21']");
                    systemFolderElement.Click();
                    IWebElement securityElement = waitableDriver.GetElementByCssSelector("a[data-folder-id='841f9b2d-aab9-11e4-91af-005056c00008']");
                    securityElement.Click();
                    IWebElement unitTestsElement = waitableDriver.GetElementByCssSelector("div[data-folder-name='SimpleFlowTest']");
                    FrameworkUnitTestAssertion.AssertNotNull(unitTestsElement, "Fail : 'Simple Flow Test' not found");
                    // Opens the SimpleFlowTest folder; the following entity id must refer to an
                    // entity in that folder.
                    unitTestsElement.Click();

                    MobileHelper.AssertAndClickOnEntity(waitableDriver, "984494fa-467c-11e5-9072-005056c00008");
                    MobileHelper.WaitUntilActionPanelGetOpen(waitableDriver, "actions");
                    // Starts the Run Flow action, waits for #action-page, and confirms the Run
                    // Flow header.
                    MobileHelper.AssertAndClickOnRunActionOfEntity(waitableDriver, "Run Flow");
                    waitableDriver.UntilWithoutTimeout(
                    (d) =>
                    {
                        IJavaScriptExecutor js = d as IJavaScriptExecutor;
                        if (js != null)
                        {
                            bool isDispalyed = (bool)(js.ExecuteScript(String.Format("return $('#action-page').hasClass('ui-page-active')")));
                            return isDispalyed;
                        }
                        return false;
                    });
                    MobileHelper.AssertHeaderTitleOfRunEntity(waitableDriver, "Run Flow");
                    // The cancel button id carries a fixed suffix tied to the flow's form. It must
                    // be updated if that form is rebuilt. The later My Home steps expect an
                    // assignment row named TestAssignment to be listed.
                    IWebElement flowCancelButtonElement = waitableDriver.GetElementById("cancelButton_757d9579-95f8-440b-bb8b-0fc224a9829f");
                    FrameworkUnitTestAssertion.AssertNotNull(flowCancelButtonElement, "Fail : 'NO Button' not found");
                    flowCancelButtonElement.Click();
                    FrameworkUnitTestAssertion.AssertNotNull(flowCancelButtonElement, "Fail : 'No Button' not clickable");
                    MobileHelper.WaitUntilMainPageIsDisplayed(waitableDriver);

                    // Reopens the folder panel and steps back twice. Unit Tests is asserted as the
                    // expanded folder in between, and the search element is asserted at the top.
                    MobileHelper.CheckAndClickFolderButton(waitableDriver);
                    MobileHelper.WaitUntilLeftFolderPanelGetOpen(waitableDriver, "folder");
                    MobileHelper.ClickonBackButton(waitableDriver);
                    MobileHelper.AssertExpandedFolderElement(waitableDriver, "Unit Tests");
                    MobileHelper.ClickonBackButton(waitableDriver);
                    MobileHelper.AssertSearchElement(waitableDriver);
                    
                    // My Home is opened from the root level reached above, and the page is
                    // refreshed so its assignment rows are current.
                    IWebElement myHomeElement = waitableDriver.GetElementByCssSelector("[data-folder-name='My Home']");
                    FrameworkUnitTestAssertion.AssertNotNull(myHomeElement, "Fail : 'My Home' not found");
                    myHomeElement.Click();
                    MobileHelper.WaitUntilLeftFolderPanelIsClosed(waitableDriver, "folder");
                    MobileHelper.RefreshPage(waitableDriver);

                    //Assignment
                    IWebElement assignmentNameElement = waitableDriver.GetElementByCssSelector("a.text-report-row:contains('Assignment Name: TestAssignment State')");
                    FrameworkUnitTestAssertion.AssertNotNull(assignmentNameElement, "FAil : 'Test Assignment' not found");
                    assignmentNameElement.Click();
                    waitableDriver.UntilWithoutTimeout(
                    (d) =>
                    {
                        IJavaScriptExecutor js = d as IJavaScriptExecutor;
                        if (js != null)
                        {
                            bool isDispalyed = (bool)(js.ExecuteScript(String.Format("return $('#actions').hasClass('ui-panel-open')")));
                            return isDispalyed;
                        }
                        return false;
                    });

                    // Chooses Change Assignment, then its Add To Group sub-action, and confirms
                    // the header before picking the group.
                    MobileHelper.AssertAndClickFolderAction(waitableDriver, "Change Assignment");
                    MobileHelper.AssertAndClickFolderSubAction(waitableDriver, "Add To Group");
                    MobileHelper.WaitForPageToDisplayAfterClickingAction(waitableDriver);
                    MobileHelper.AssertHeaderTitleOfRunEntity(waitableDriver, "Add To Group");

                    // Picks the group created earlier by its name text. The assert message says
                    // account, but the element is the group.
                    IWebElement testGroupElement = waitableDriver.GetElementByCssSelector("span.Action-text-center:contains('Test-Group')");
                    FrameworkUnitTestAssertion.AssertNotNull(testGroupElement, "Fail : 'Created Account' not found");
                    testGroupElement.Click();
                    Thread.Sleep(TimeSpan.FromSeconds(1));
                    IWebElement okButton = waitableDriver.GetElementById("entityPickerControlOK");
                    FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : 'Ok Button' not found");
                    okButton.Click();
                    // A return to #main-page marks the Add To Group submission as done.
                    waitableDriver.UntilWithoutTimeout(
                    (d) =>
                    {
                        IJavaScriptExecutor js = d as IJavaScriptExecutor;
                        if (js != null)
                        {
                            bool isDispalyed = (bool)(js.ExecuteScript(String.Format("return $('#main-page').hasClass('ui-page-active')")));
                            return isDispalyed;
                        }
                        return false;
                    });


                    #endregion
                    // Refreshes before logout so the action button is found on a freshly loaded
                    // page.
                    MobileHelper.RefreshPage(waitableDriver);

                    //Logout Action
                    IWebElement folderActionElement = waitableDriver.GetElementById("action-button");
                    // action-button opens the #folder-actions panel, where Logout is listed.
                    folderActionElement.Click();
                    waitableDriver.UntilWithoutTimeout(
                    (d) =>
                        {
                            IJavaScriptExecutor js = d as IJavaScriptExecutor;
                            if (js != null)
                            {
                                bool isDispalyed = (bool)(js.ExecuteScript(String.Format("return $('#folder-actions').hasClass('ui-panel-open')")));
                                return isDispalyed;
                            }
                            return false;
                        });
                    Thread.Sleep(TimeSpan.FromSeconds(1));
                    // Unlike the other label lookups, this selector has no :visible filter. It
                    // needs li div elements whose class attribute is exactly ui-btn-inner ui-li,
                    // since [class="…"] compares the whole attribute string. The \" sequences are
                    // C# escapes for the quotes inside the script.
                    IWebElement logoutActionElement = waitableDriver.UntilWithoutTimeout(
                        (d) =>
                        {
                            IJavaScriptExecutor js = d as IJavaScriptExecutor;

                            if (js != null)
                                return (IWebElement)js.ExecuteScript(String.Format("return $('ul.sub-action-list-items li div[class=\"ui-btn-inner ui-li\"] a').filter(function(){{return $.trim($(this).html())=='{0}'}})[0]", "Logout"));

                            return null;
                        });
                    FrameworkUnitTestAssertion.AssertNotNull(logoutActionElement, "Fail : 'Logout' action not found.");
                    logoutActionElement.Click();
                    // The login logo appearing is the only proof that logout finished.
                    IWebElement loginLogoElement = waitableDriver.UntilWithoutTimeout(//wait for login
                            (d) => d.FindElement(By.Id("login_logo")));
                    FrameworkUnitTestAssertion.AssertNotNull(loginLogoElement, "Fail : 'Login Logo' not found");

                    //Login For testuser with new user
                    string host = IntegrationSettings.GetSettings().DecisionsRemoteReachableUrl;
                    driver.Navigate().GoToUrl(string.Format("{0}/decisions/{1}?forceformat=true", host, "M"));
                    IWebElement loginUserBoxElement = waitableDriver.UntilWithoutTimeout(//wait for login
                            (d) => d.FindElement(By.Id("txt_login_username")));
                    FrameworkUnitTestAssertion.AssertNotNull(loginUserBoxElement, "Username field not found on the Login Page");
                    loginUserBoxElement.Clear();
                    // The login uses the account created at the start, with the same password
                    // typed there.
                    loginUserBoxElement.SendKeys("testaccount01@sample.example");

                    IWebElement loginPasswordBoxElement = waitableDriver.UntilWithoutTimeout( // wait for login
                            (d) => d.FindElement(By.Id("txt_login_password")));
                    FrameworkUnitTestAssertion.AssertNotNull(loginPasswordBoxElement, "PasswordBox field not found on the Login Page");
                    loginPasswordBoxElement.Clear();
                    loginPasswordBoxElement.SendKeys("121");

                    // Selenium adds cookies to the domain of the page currently loaded, so this
                    // must come after navigating to the login page. It is set before the login
                    // click so the request made by that click can send it.
                    driver.Manage().Cookies.AddCookie(new OpenQA.Selenium.Cookie("UNSUPPORTED_PAGE_NEVER_SHOW", "1"));

                    IWebElement loginButtonElement = waitableDriver.UntilWithoutTimeout(//wait for login
                            (d) => d.FindElement(By.Id("btn_login_submit")));
                    FrameworkUnitTestAssertion.AssertNotNull(loginButtonElement, "Login Button not found on the Login Page");
                    loginButtonElement.Click();
                    
                    // The main page becoming active marks a successful login for the new account.
                    waitableDriver.UntilWithoutTimeout(
                    (d) =>
                    {
                        IJavaScriptExecutor js = d as IJavaScriptExecutor;
                        if (js != null)
                        {
                            bool isDispalyed = (bool)(js.ExecuteScript(String.Format("return $('#main-page').hasClass('ui-page-active')")));
                            return isDispalyed;
                        }
                        return false;
                    });

                    #region Open The Assignment And Fill The Form
             
                    // The test expects the assignment row to appear for the new account after the
                    // Add To Group step done as administrator.
                    IWebElement openAssignedElement = waitableDriver.GetElementByCssSelector("a.text-report-row:contains('Assignment Name: TestAssignment State')");
                    FrameworkUnitTestAssertion.AssertNotNull(openAssignedElement, "FAil : 'Test Assignment' not found");
                    openAssignedElement.Click();

                    IWebElement fillInFormActionElement = waitableDriver.UntilWithoutTimeout(
                        (d) =>
                        {
                            IJavaScriptExecutor js = d as IJavaScriptExecutor;

                            if (js != null)
                                return (IWebElement)js.ExecuteScript(String.Format("return $('ul.action-list-items a.ui-link-inherit:visible').filter(function(){{return $.trim($(this).html())=='{0}'}})[0]", "Fill in Form AssignedForm"));

                            return null;
                        });
                    FrameworkUnitTestAssertion.AssertNotNull(fillInFormActionElement, "Fail : 'Fill in Form AssignedForm' not found.");
                    fillInFormActionElement.Click();

                    
                    // The flow must finish loading before the form's button, found by a fixed id,
                    // is looked up.
                    MobileHelper.WaitForFlowToLoad(waitableDriver);
                    IWebElement buttonUploadFile = waitableDriver.GetElementById("SilverButton_8e5875fb-5b4c-44eb-a1d8-2181ae487fcf");
                    FrameworkUnitTestAssertion.AssertNotNull(buttonUploadFile, "Fail : 'Button' not found");
                    buttonUploadFile.Click();

                    // A return to #main-page marks the form as submitted.
                    waitableDriver.UntilWithoutTimeout(
                    (d) =>
                    {
                        IJavaScriptExecutor js = d as IJavaScriptExecutor;
                        if (js != null)
                        {
                            bool isDispalyed = (bool)(js.ExecuteScript(String.Format("return $('#main-page').hasClass('ui-page-active')")));
                            return isDispalyed;
                        }
                        return false;
                    });

                    #endregion
                    //Logout Of Test Account
                    
                    MobileHelper.RefreshPage(waitableDriver);
                    
                    // Logs out the new account. This time the helper waits for the folder-actions
                    // panel instead of an inline class poll.
                    IWebElement folderAction2Element = waitableDriver.GetElementById("action-button");
                    folderAction2Element.Click();
                    
                    MobileHelper.WaitUntilActionPanelGetOpen(waitableDriver, "folder-actions");

                    IWebElement logoutActionElement2 = waitableDriver.UntilWithoutTimeout(
                            (d) =>
                            {
                                IJavaScriptExecutor js = d as IJavaScriptExecutor;
                                
                                if (js != null)
                                    return (IWebElement)js.ExecuteScript(String.Format("return $('ul.sub-action-list-items li div[class=\"ui-btn-inner ui-li\"] a').filter(function(){{return $.trim($(this).html())=='{0}'}})[0]", "Logout"));

                                return null;
                            });
                    FrameworkUnitTestAssertion.AssertNotNull(logoutActionElement2, "Fail : 'Logout' action not found.");
                    logoutActionElement2.Click();

                    // The login logo again confirms logout before the administrator login starts.
                    IWebElement loginLogoElement2 = waitableDriver.UntilWithoutTimeout(//wait for login
                            (d) => d.FindElement(By.Id("login_logo")));
                    FrameworkUnitTestAssertion.AssertNotNull(loginLogoElement2, "Fail : 'Login Logo' not found");

                    #region Logout And Remove Groups And Account To Reset Environment

                    //Relogin As Admin
                    string host2 = IntegrationSettings.GetSettings().DecisionsRemoteReachableUrl;
                    driver.Navigate().GoToUrl(string.Format("{0}/decisions/{1}?forceformat=true", host2, "M"));
                    IWebElement loginUserBoxElement2 = waitableDriver.UntilWithoutTimeout(//wait for login
                            (d) => d.FindElement(By.Id("txt_login_username")));
                    FrameworkUnitTestAssertion.AssertNotNull(loginUserBoxElement2, "Username field not found on the Login Page");
                    loginUserBoxElement2.Clear();
                    loginUserBoxElement2.SendKeys("admin@sample.example");

                    IWebElement loginPasswordBoxElement2 = waitableDriver.UntilWithoutTimeout( // wait for login
                            (d) => d.FindElement(By.Id("txt_login_password")));
                    FrameworkUnitTestAssertion.AssertNotNull(loginPasswordBoxElement2, "PasswordBox field not found on the Login Page");
                    loginPasswordBoxElement2.Clear();
                    loginPasswordBoxElement2.SendKeys("admin");

                    driver.Manage().Cookies.AddCookie(new OpenQA.Selenium.Cookie("UNSUPPORTED_PAGE_NEVER_SHOW", "1"));

                    IWebElement loginButtonElement2 = waitableDriver.UntilWithoutTimeout(//wait for login
                            (d) => d.FindElement(By.Id("btn_login_submit")));
                    FrameworkUnitTestAssertion.AssertNotNull(loginButtonElement2, "Login Button not found on the Login Page");
                    loginButtonElement2.Click();

                    waitableDriver.UntilWithoutTimeout(
                    (d) =>
                    {
                        IJavaScriptExecutor js = d as IJavaScriptExecutor;
                        if (js != null)
                        {
                            bool isDispalyed = (bool)(js.ExecuteScript(String.Format("return $('#main-page').hasClass('ui-page-active')")));
                            return isDispalyed;
                        }
                        return false;
                    });
                    MobileHelper.CheckAndClickFolderButton(waitableDriver);

                    // System is found here by a textual data-folder-id and Security by its name.
                    // These are different selectors from the ones used earlier, so each may need
                    // updating separately.
                    IWebElement systemFolder = waitableDriver.GetElementByCssSelector("a[data-folder-id='SYSTEM FOLDER']");
                    systemFolder.Click();
                    IWebElement securityFolder = waitableDriver.GetElementByCssSelector("a[data-folder-name='Security']");
                    securityFolder.Click();
                    IWebElement accountsFolder = waitableDriver.GetElementByCssSelector("div[data-folder-name='Accounts']");
                    FrameworkUnitTestAssertion.AssertNotNull(accountsFolder, "Fail : 'Accounts' not found");
                    accountsFolder.Click();
                    // The account row is matched by its email text followed by two spaces and the
                    // bracketed type.
                    IWebElement actorElement = waitableDriver.GetElementByCssSelector("a.ui-link-inherit:contains('testaccount01@sample.example  [Account]')");
                    FrameworkUnitTestAssertion.AssertNotNull(actorElement, "Fail : 'testaccount01@sample.example' not found");
                    actorElement.Click();
                    Thread.Sleep(TimeSpan.FromSeconds(1));
                    waitableDriver.UntilWithoutTimeout(
                    (d) =>
                    {
                        IJavaScriptExecutor js = d as IJavaScriptExecutor;
                        if (js != null)
                        {
                            bool isDispalyed = (bool)(js.ExecuteScript(String.Format("return $('#actions').hasClass('ui-panel-open')")));
                            return isDispalyed;
                        }
                        return false;
                    });
                    // Manage, then the delete sub-action whose label embeds the account email. The
                    // header check confirms the delete page before btOK is pressed.
                    MobileHelper.AssertAndClickFolderAction(waitableDriver, "Manage");
                    MobileHelper.AssertAndClickFolderSubAction(waitableDriver, "Delete testaccount01@sample.example");

                    waitableDriver.UntilWithoutTimeout(
                    (d) =>
                    {
                        IJavaScriptExecutor js = d as IJavaScriptExecutor;
                        if (js != null)
                        {
                            bool isDispalyed = (bool)(js.ExecuteScript(String.Format("return $('#action-page').hasClass('ui-page-active')")));
                            return isDispalyed;
                        }
                        return false;
                    });
                    MobileHelper.AssertHeaderTitleOfRunEntity(waitableDriver, "Delete testaccount01@sample.example");
                    // On the delete page, btOK acts as the Yes button. The main page becoming
                    // active marks the delete as done.
                    IWebElement yesButton = waitableDriver.GetElementById("btOK");
                    FrameworkUnitTestAssertion.AssertNotNull(yesButton, "Fail : 'Yes Button' not found");
                    yesButton.Click();
                    waitableDriver.UntilWithoutTimeout(
                    (d) =>
                    {
                        IJavaScriptExecutor js = d as IJavaScriptExecutor;
                        if (js != null)
                        {
                            bool isDispalyed = (bool)(js.ExecuteScript(String.Format("return $('#main-page').hasClass('ui-page-active')")));
                            return isDispalyed;
                        }
                        return false;
                    });

                    // Refreshes before opening the folder panel again for the group cleanup.
                    MobileHelper.RefreshPage(waitableDriver);

                    //Deleting Group
                    MobileHelper.CheckAndClickFolderButton(waitableDriver);
                    // Groups is again located by data-folder-name, and the panel must close before
                    // the group row is used.
                    IWebElement groupFolderElement = waitableDriver.GetElementByCssSelector("div[data-folder-name='Groups']");
                    FrameworkUnitTestAssertion.AssertNotNull(groupFolderElement, "Fail : 'Groups' not found");
                    groupFolderElement.Click();
                    MobileHelper.WaitUntilLeftFolderPanelIsClosed(waitableDriver, "folder");

                    //Reset Changes
                    IWebElement groupNameElement2 = waitableDriver.GetElementByCssSelector("a.ui-link-inherit:contains('Test-Group  [Group]')");
                    // Same group-row lookup as earlier, so the name and spacing must stay in step
                    // with the Add Group step.
                    FrameworkUnitTestAssertion.AssertNotNull(groupNameElement2, "Fail : 'Test-Group' not found");
                    groupNameElement2.Click();
                    Thread.Sleep(TimeSpan.FromSeconds(1));
                    waitableDriver.UntilWithoutTimeout(
                    (d) =>
                    {
                        IJavaScriptExecutor js = d as IJavaScriptExecutor;
                        if (js != null)
                        {
                            bool isDispalyed = (bool)(js.ExecuteScript(String.Format("return $('#actions').hasClass('ui-panel-open')")));
                            return isDispalyed;
                        }
                        return false;
                    });
                    // Manage, then Delete Group. The header is checked and btOK is pressed, and
                    // the return to #main-page ends the cleanup.
                    MobileHelper.AssertAndClickFolderAction(waitableDriver, "Manage");
                    MobileHelper.AssertAndClickFolderSubAction(waitableDriver, "Delete Group");
                    
                    waitableDriver.UntilWithoutTimeout(
                    (d) =>
                    {
                        IJavaScriptExecutor js = d as IJavaScriptExecutor;
                        if (js != null)
                        {
                            bool isDispalyed = (bool)(js.ExecuteScript(String.Format("return $('#action-page').hasClass('ui-page-active')")));
                            return isDispalyed;
                        }
                        return false;
                    });
                    MobileHelper.AssertHeaderTitleOfRunEntity(waitableDriver, "Delete Group");
                    IWebElement yesButton2 = waitableDriver.GetElementById("btOK");
                    FrameworkUnitTestAssertion.AssertNotNull(yesButton2, "Fail : 'Yes Button' not found");
                    yesButton2.Click();
                    waitableDriver.UntilWithoutTimeout(
                    (d) =>
                    {
                        IJavaScriptExecutor js = d as IJavaScriptExecutor;
                        if (js != null)
                        {
                            bool isDispalyed = (bool)(js.ExecuteScript(String.Format("return $('#main-page').hasClass('ui-page-active')")));
                            return isDispalyed;
                        }
                        return false;
                    });

                    #endregion
                    //Refresh The Page
                    MobileHelper.RefreshPage(waitableDriver);
                }
            );
        }

        /// <summary>
        /// Steps the left folder panel up one level. It asserts #folder is present, then clicks the
        /// back link inside it. The one-second sleeps before and after are its only waiting; no
        /// class poll follows, so callers rely on them before the next lookup.
        /// </summary>
        private void GetBackButtonAndClick(WebDriverWait waitableDriver)
        {
            IWebElement actionElement = waitableDriver.GetElementByCssSelector("[id='folder']");
            FrameworkUnitTestAssertion.AssertNotNull(actionElement, "Fail : 'left' not found");            
            Thread.Sleep(TimeSpan.FromSeconds(1));
            // The back link is looked for inside div#folder only, so a back link elsewhere on the
            // page is never clicked.
            IWebElement backButton = waitableDriver.GetElementByCssSelector("div#folder a.back-button");
            FrameworkUnitTestAssertion.AssertNotNull(backButton, "Fail : Back button not found");

            backButton.Click();
            Thread.Sleep(TimeSpan.FromSeconds(1));
        }
    }
}
