/*
 * Runs an end-to-end Selenium test against the mobile web interface in which a newly created
 * account receives an assignment and completes it. The test first removes leftover accounts with
 * the test address directly through the ORM. In the initial session it then creates the account,
 * runs a flow whose assignment is moved to that account through the Add To Account action, and
 * logs out. It logs in as the new account to submit the assignment's form, logs out, logs back in
 * as the administrator and deletes the account through the UI. The private helpers share only the
 * WebDriverWait passed to them, and each expects the page state the previous step leaves, so their
 * order matters.
 */
using System;
using System.Threading;
using JaltaTec.UnitTests.Tests.Design.Integration;
using JaltaTec.UnitTests.Web.Extenders;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.Utilities.FrameworkUnitTests;


namespace JaltaTec.UnitTests.Web.Mobile
{
    /// <summary>
    /// NUnit fixture holding a single browser test. It is backed by private helpers that each drive
    /// one UI stage of that test.
    /// </summary>
    [TestFixture]
    public class MobileAssignToAccountActionTest
    {
        /// <summary>
        /// Runs once before any test in the fixture, so a missing Selenium configuration is
        /// detected before a browser session starts.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Each stage depends on the previous one: the account must exist before it can be picked,
        /// and the assignment must be owned by it before that account can complete it.
        /// </summary>
        [Test]
        public void AssigningTaskToAccount()
        {
            // The lambda receives the RemoteWebDriver, but almost every step below uses the
            // WebDriverWait built from it, so that lookups and helpers share one timeout.
            WebTestRunner.RunMobileTest((RemoteWebDriver driver) =>
            {
                // Gives waits on this object a 60-second limit; every helper and extender call in
                // the test receives this wait rather than the raw driver.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

               
                //  Deleting Test Account if Already Exist *Start
                var accounts = new ORM<Account>().Fetch(new WhereCondition[] { new FieldWhereCondition("email_address", QueryMatchType.Equals, "testaccount@company.example") }, true, false);
                // The null check lets the cleanup pass when Fetch returns null rather than an
                // empty collection; each account matching the address is removed, so duplicates
                // left by earlier runs are cleared too.
                if (accounts != null)
                {
                    foreach (var account in accounts)
                    {
                        // Cleanup goes through the data layer rather than the UI, so the Create
                        // Account form later is not rejected by an existing account with the same
                        // address.
                        new ORM<Account>().Delete(account, true);
                    }
                }
                //  Deleting Test Account if Already Exist *End 

                //  Creating Account *Start 

                //  Navigating back to My home     
                var folderTreeCommandHandler = new MobileFolderTreeCommandHandler(waitableDriver);
                // Opens the folder tree, and the search-element assertion confirms the panel is
                // showing its top level before the Expand chain starts.
                folderTreeCommandHandler.ClickOnFolderContainer();
                MobileHelper.AssertSearchElement(waitableDriver);

                //  Navigating to Security-->Accounts and Clicking "Create Account" Action

                folderTreeCommandHandler
                    .Expand("System")
                    .Expand("Security")
                    .Click("Accounts")
                    .Execute();
                // The Create Account action is looked for in the Accounts folder's action panel,
                // so the folder panel has to close first.
                MobileHelper.WaitUntilLeftFolderPanelIsClosed(waitableDriver, "folder");
                // CreateAccount ends with a page refresh, so the folder button below is fetched
                // from the reloaded page.
                CreateAccount(waitableDriver);
                //  Creating Account *End 

                //  Creating Assignment with actions and assigning that 

                var folderButton = WebDriverExtender.GetElementById(waitableDriver, "dec-folder-button", false);
                // The wait that follows uses the button's active-btn class as the signal that the
                // click registered, then waits separately for the folder panel to open.
                folderButton.Click();
                WebDriverExtender.UntilWithoutTimeout(waitableDriver,
                    d =>
                    {
                        // When the driver cannot run JavaScript the condition returns false every
                        // time, so the wait only succeeds on a script-capable driver; the same
                        // pattern repeats in every script-based wait below.
                        var driverPanel = d as IJavaScriptExecutor;
                        if (driverPanel != null)
                        {
                            return (bool)driverPanel.ExecuteScript(string.Format("return $('#dec-folder-button').hasClass('active-btn')"), new object[0]);
                        }
                        return false;
                    }
                    );

                MobileHelper.WaitUntilLeftFolderPanelGetOpen(waitableDriver, "folder");
                // Two back presses climb out of the folder levels entered through the Expand and
                // Click chain, before CreateAssignmentAndAssignIt clicks folder links by their
                // data-folder-id.
                GetBackButtonAndClick(waitableDriver);
                GetBackButtonAndClick(waitableDriver);

                //  Create assignment with a SinpleFlow which Runs 2 actions
                    CreateAssignmentAndAssignIt(waitableDriver);
                    //  Choosing "Add To Account" Action
                    MobileHelper.AssertAndClickFolderSubAction(waitableDriver, "Add To Account");
                    MobileHelper.WaitForPageToDisplayAfterClickingAction(waitableDriver);
                    MobileHelper.AssertHeaderTitleOfRunEntity(waitableDriver, "Add To Account");
                    //  Picking Account from Entity Picker 
                    var pickAccount = WebDriverExtender.GetElementByCssSelector(waitableDriver,"span.Action-text-center:contains('testaccount@company.example')",false);
                    FrameworkUnitTestAssertion.AssertNotNull(pickAccount, "Fail : 'Created Account' not found");
                    pickAccount.Click();
                    // Fixed one-second pause between selecting the entry and pressing OK; nothing
                    // is polled here.
                    System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));
                    var buttonOk = WebDriverExtender.GetElementById(waitableDriver, "entityPickerControlOK",false);
                    FrameworkUnitTestAssertion.AssertNotNull(buttonOk, "Fail : 'Ok Button' not found");
                    buttonOk.Click();
                    // The action is treated as complete once the main page is active again; the
                    // refresh after it reloads the page before the action panel is opened.
                    WebDriverExtender.UntilWithoutTimeout(waitableDriver, d =>
                        {
                            var jse = d as IJavaScriptExecutor;
                            if(jse!=null)
                            {
                                return (bool)jse.ExecuteScript(string.Format("return $('#main-page').hasClass('ui-page-active')",new object[0]),new object[0]);
                            }
                            return false;
                        });
                    //  Refershing main-page
                    MobileHelper.RefreshPage(waitableDriver);                
                    //  Opening  the Right Panel
                    var action = WebDriverExtender.GetElementById(waitableDriver, "action-button", false);
                    action.Click();
                    //Getting Logout Action
                    WebDriverExtender.UntilWithoutTimeout(waitableDriver, d =>
                    {
                        var driverPanel = d as IJavaScriptExecutor;

                        if (driverPanel != null)
                        {
                            // string.Format with no placeholders and no braces returns this script
                            // unchanged; the extra empty object array is ignored by Format.
                            return (bool)driverPanel.ExecuteScript(string.Format("return $('#folder-actions').hasClass('ui-panel-open')", new object[0]), new object[0]);
                        }
                        return false;
                    });
                    // Fixed pause after the panel reports open, before the action list is searched
                    // by text.
                    Thread.Sleep(TimeSpan.FromSeconds(2));
                    // The script returns the first link whose trimmed inner HTML is exactly
                    // Logout, or undefined when none is found, which Selenium hands back as null.
                    var logout = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d =>
                    {
                        var driverPanel = d as IJavaScriptExecutor;
                        return (driverPanel != null ? (IWebElement)driverPanel.ExecuteScript(
                            string.Format(
                                @"return $('ul.sub-action-list-items li div[class=""ui-btn-inner ui-li""] a').filter(function(){{return $.trim($(this).html())=='Logout'}})[0]",
                                new object[0]), new object[0]) : (IWebElement) null);
                    });
                    FrameworkUnitTestAssertion.AssertNotNull(logout, "Fail : 'Logout' action not found.");
                    logout.Click();
                    // Seeing the login logo is taken as proof that the logout finished.
                    var logoPanel = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d => (d).FindElement(By.Id("login_logo")));
                    FrameworkUnitTestAssertion.AssertNotNull(logoPanel, "Fail : 'Login Logo' not found");


                //  Logging In With The Created Account *Start
                var serverUri = IntegrationSettings.GetSettings().DecisionsRemoteReachableUrl;
                driver.Navigate().GoToUrl(string.Format("{0}/decisions/{1}?forceformat=true", serverUri, "M"));
               
                var username = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d => ((ISearchContext)d).FindElement(By.Id("txt_login_username")));
                FrameworkUnitTestAssertion.AssertNotNull(username, "Username field not found on the Login Page");
                username.Clear();
                // The address and password typed here must be the same ones CreateAccount entered,
                // otherwise this login fails.
                username.SendKeys("testaccount@company.example");

                var password = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d => ((ISearchContext)d).FindElement(By.Id("txt_login_password")));
                FrameworkUnitTestAssertion.AssertNotNull(password, "PasswordBox field not found on the Login Page");
                password.Clear();
                password.SendKeys("121");

                // Selenium only accepts a cookie for the domain of the page currently loaded, so
                // the cookie is added after navigating to the login page and before submitting.
                driver.Manage().Cookies.AddCookie(new Cookie("UNSUPPORTED_PAGE_NEVER_SHOW", "1"));

                var btnLogin = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d => ((ISearchContext)d).FindElement(By.Id("btn_login_submit")));
                FrameworkUnitTestAssertion.AssertNotNull(btnLogin, "Login Button not found on the Login Page");
                btnLogin.Click();
                // The main page becoming active is the sign that the new account's login
                // succeeded.
                WebDriverExtender.UntilWithoutTimeout(waitableDriver, d =>
                    {
                        var jse = d as IJavaScriptExecutor;
                        if (jse != null)
                        {
                            return (bool)jse.ExecuteScript(string.Format("return $('#main-page').hasClass('ui-page-active')", new object[0]), new object[0]);
                        }
                        return false;
                    });
                //  Logging In With The Created Account *End


                //  Completing the Assignment *Start
                var assignment = WebDriverExtender.GetElementByCssSelector(waitableDriver,
                    "a.text-report-row:contains('Assignment Name: TestAssignment State')", false);
                FrameworkUnitTestAssertion.AssertNotNull(assignment, "FAil : 'Test Assignment' not found");
                assignment.Click();
                var fillForm = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d =>
                {
                    var driverPanel = d as IJavaScriptExecutor;
                    // This script is passed straight to ExecuteScript without string.Format, so
                    // its single braces are correct as written; :visible limits the match to links
                    // currently shown.
                    return (driverPanel != null ? (IWebElement)driverPanel.ExecuteScript(@"return $('ul.action-list-items a.ui-link-inherit:visible').filter(function(){return $.trim($(this).html())=='Fill in Form AssignedForm'})[0]", new object[0]) : (IWebElement)null);
                });
                FrameworkUnitTestAssertion.AssertNotNull(fillForm, "Fail : 'Fill in Form AssignedForm' not found.");
                fillForm.Click();
                // The form flow has to finish loading before its button can be looked up by its
                // element id.
                MobileHelper.WaitForFlowToLoad(waitableDriver);
                //  Navigating to Flow *Start
                var button = WebDriverExtender.GetElementById(waitableDriver,
                    "SilverButton_8e5875fb-5b4c-44eb-a1d8-2181ae487fcf", false);
                FrameworkUnitTestAssertion.AssertNotNull(button, "Fail : 'Button' not found");
                button.Click();
                // Returning to the active main page shows the form was submitted and the
                // assignment is finished.
                WebDriverExtender.UntilWithoutTimeout(waitableDriver, d =>
                {
                    var jse = d as IJavaScriptExecutor;
                    if (jse != null)
                    {
                        return (bool)jse.ExecuteScript(string.Format("return $('#main-page').hasClass('ui-page-active')", new object[0]), new object[0]);
                    }
                    return false;
                });
                MobileHelper.RefreshPage(waitableDriver);
                var action1 = WebDriverExtender.GetElementById(waitableDriver, "action-button", false);
                action1.Click();
                // The logout link is only searched for after the action panel has opened.
                MobileHelper.WaitUntilActionPanelGetOpen(waitableDriver, "folder-actions");
                //  Navigating to Flow *End 
                //  Completing the Assignment *End
                var logoutBtn = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d =>
                {
                    var driverPanel = d as IJavaScriptExecutor;
                    return (driverPanel != null ? (IWebElement)driverPanel.ExecuteScript(@"return $('ul.sub-action-list-items li div[class=""ui-btn-inner ui-li""] a').filter(function(){return $.trim($(this).html())=='Logout'})[0]", new object[0]) : (IWebElement)null);
                });
                FrameworkUnitTestAssertion.AssertNotNull(logoutBtn, "Fail : 'Logout' action not found.");
                logoutBtn.Click();
                var loginLogo = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d => (d).FindElement(By.Id("login_logo")));
                FrameworkUnitTestAssertion.AssertNotNull(loginLogo, "Fail : 'Login Logo' not found");
                //  Logging In With The Admin

                var serverUrl = IntegrationSettings.GetSettings().DecisionsRemoteReachableUrl;
                driver.Navigate().GoToUrl(string.Format("{0}/decisions/{1}?forceformat=true", serverUrl, "M"));
                
                var usename = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d => ((ISearchContext)d).FindElement(By.Id("txt_login_username")));
                FrameworkUnitTestAssertion.AssertNotNull(usename, "Username field not found on the Login Page");
                usename.Clear();
                usename.SendKeys("admin@company.example");

                var pswd = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d => ((ISearchContext)d).FindElement(By.Id("txt_login_password")));
                FrameworkUnitTestAssertion.AssertNotNull(pswd, "PasswordBox field not found on the Login Page");
                pswd.Clear();
                pswd.SendKeys("admin");

                driver.Manage().Cookies.AddCookie(new Cookie("UNSUPPORTED_PAGE_NEVER_SHOW", "1"));

                var btnLoginSubmit = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d => ((ISearchContext)d).FindElement(By.Id("btn_login_submit")));
                FrameworkUnitTestAssertion.AssertNotNull(btnLoginSubmit, "Login Button not found on the Login Page");
                btnLoginSubmit.Click();
                // The administrator's main page must be active before DeleteCreatedAccount opens
                // the folder panel.
                WebDriverExtender.UntilWithoutTimeout(waitableDriver, d =>
                    {
                        var jse = d as IJavaScriptExecutor;
                        if (jse != null)
                        {
                            return (bool)jse.ExecuteScript(string.Format("return $('#main-page').hasClass('ui-page-active')", new object[0]), new object[0]);
                        }
                        return false;
                    });
                //  Deleting Account for Cleanup
                DeleteCreatedAccount(waitableDriver);
            });
        }

        /// <summary>
        /// Steps the left folder panel up one level: it first checks that the folder panel exists,
        /// then clicks the back link inside it, with fixed one-second pauses before and after.
        /// </summary>
        private void GetBackButtonAndClick(WebDriverWait waitableDriver)
        {
            var sidePanel = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[id='folder']", false);
            FrameworkUnitTestAssertion.AssertNotNull(sidePanel, "Fail : 'left' not found");
            Thread.Sleep(TimeSpan.FromSeconds(1));
            var backButton = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div#folder a.back-button", false);
            FrameworkUnitTestAssertion.AssertNotNull(backButton, "Fail : Back button not found");
            backButton.Click();
            Thread.Sleep(TimeSpan.FromSeconds(1));
        }

        /// <summary>
        /// Opens the action panel of the current folder, runs Create Account, fills the email,
        /// password and confirmation fields, and submits. Each field is left with Tab and followed
        /// by a one-second pause before the next field is looked up. The refresh at the end leaves
        /// a reloaded main page for the caller.
        /// </summary>
        private void CreateAccount(WebDriverWait waitableDriver)
        {
            var actions = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-icon='dec-actions']", false);
            FrameworkUnitTestAssertion.AssertNotNull(actions, "Fail : 'Action Icon' not found");
            actions.Click();
            WebDriverExtender.UntilWithoutTimeout(waitableDriver, d =>
            {
                var driverPanel = d as IJavaScriptExecutor;
                if (driverPanel != null)
                {
                    return (bool)driverPanel.ExecuteScript(string.Format(@"return $('#folder-actions').hasClass('ui-panel-open')", new object[0]), new object[0]);
                }
                return false;
            });
            // Picks the visible sub-action whose trimmed text is exactly Create Account; when the
            // script finds none it returns null.
            var createAccount = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d =>
            {
                var driverPanel = d as IJavaScriptExecutor;
                return (driverPanel != null
                    ? (IWebElement) driverPanel.ExecuteScript(@"return $('ul.sub-action-list-items a.ui-link-inherit:visible').filter(function(){return $.trim($(this).html())=='Create Account'})[0]", new object[0])
                    : null);
            });
            FrameworkUnitTestAssertion.AssertNotNull(createAccount, "Fail : 'Create Account' not found");
            createAccount.Click();
            MobileHelper.WaitForPageToDisplayAfterClickingAction(waitableDriver);
            // Confirms the action page header before any field is filled, so typing goes into the
            // Create Account form.
            MobileHelper.AssertHeaderTitleOfRunEntity(waitableDriver, "Create Account");
            var textboxEmail = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[name='Email']",false);
            FrameworkUnitTestAssertion.AssertNotNull(textboxEmail, "Fail : 'Email text box' not found");
            textboxEmail.SendKeys("testaccount@company.example");
            textboxEmail.SendKeys(Keys.Tab);
            Thread.Sleep(TimeSpan.FromSeconds(1));
            var textboxPassword =  WebDriverExtender.GetElementById(waitableDriver, "Password", false);
            FrameworkUnitTestAssertion.AssertNotNull(textboxPassword, "Fail : 'Password' Textbox not found");
            // The confirmation field below receives the same value; the login step later depends
            // on this password.
            textboxPassword.SendKeys("121");
            textboxPassword.SendKeys(Keys.Tab);
            Thread.Sleep(TimeSpan.FromSeconds(1));
            var textboxConfirmPassword = WebDriverExtender.GetElementById(waitableDriver, "ConfirmPassword", false);
            FrameworkUnitTestAssertion.AssertNotNull(textboxConfirmPassword, "Fail : 'Confirm Password' Textbox not found");
            textboxConfirmPassword.SendKeys("121");
            textboxConfirmPassword.SendKeys(Keys.Tab);
            Thread.Sleep(TimeSpan.FromSeconds(1));
            var button = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[value='OK']", false);
            FrameworkUnitTestAssertion.AssertNotNull(button, "Fail : 'Ok' Button not found");
            button.Click();
            Thread.Sleep(TimeSpan.FromSeconds(1));
            MobileHelper.RefreshPage(waitableDriver);
        }

        /// <summary>
        /// Goes into the SimpleFlowTest folder through two folder links picked by fixed
        /// data-folder-id values, runs the flow on a fixed entity id, and dismisses the flow's
        /// dialog with its cancel button. It then climbs back to My Home, opens the TestAssignment
        /// row and starts Change Assignment, leaving the caller on that action's sub-actions.
        /// </summary>
        private void CreateAssignmentAndAssignIt(WebDriverWait waitableDriver)
        {
            WebDriverExtender.GetElementByCssSelector(waitableDriver,"a[data-folder-id='43a5b706-3f49-11e4-bee1-902b3460db21']", false).Click();
            WebDriverExtender.GetElementByCssSelector(waitableDriver,"a[data-folder-id='841f9b2d-aab9-11e4-91af-005056c00008']", false).Click();
            var simpleFlowFolder = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div[data-folder-name='SimpleFlowTest']", false);
            FrameworkUnitTestAssertion.AssertNotNull(simpleFlowFolder, "Fail : 'Simple Flow Test' not found");
            simpleFlowFolder.Click();
            var entityId = "984494fa-467c-11e5-9072-005056c00008";

            MobileHelper.AssertAndClickOnEntity(waitableDriver, entityId);
            // Run Flow is only available once the entity's action panel has opened.
            MobileHelper.WaitUntilActionPanelGetOpen(waitableDriver, "actions");
            MobileHelper.AssertAndClickOnRunActionOfEntity(waitableDriver, "Run Flow");
            // The flow's page counts as shown once the action page is active; the header check
            // confirms it is the Run Flow page.
            WebDriverExtender.UntilWithoutTimeout(waitableDriver, d =>
            {
                var jse = d as IJavaScriptExecutor;
                if (jse != null)
                {
                    return (bool)jse.ExecuteScript(string.Format("return $('#action-page').hasClass('ui-page-active')", new object[0]), new object[0]);
                }
                return false;
            });
            MobileHelper.AssertHeaderTitleOfRunEntity(waitableDriver, "Run Flow");

            var noButton = WebDriverExtender.GetElementById(waitableDriver, "cancelButton_757d9579-95f8-440b-bb8b-0fc224a9829f",
                false);
            FrameworkUnitTestAssertion.AssertNotNull(noButton, "Fail : 'NO Button' not found");
            noButton.Click();
            FrameworkUnitTestAssertion.AssertNotNull(noButton, "Fail : 'No Button' not clickable");
            // Waiting for the main page ensures the flow has returned before the folder panel is
            // used again.
            MobileHelper.WaitUntilMainPageIsDisplayed(waitableDriver);

            //  Changing the Assignment to a Account
            MobileHelper.CheckAndClickFolderButton(waitableDriver);
            MobileHelper.WaitUntilLeftFolderPanelGetOpen(waitableDriver, "folder");
            // The two back presses, with the assertion between them, move the panel from the test
            // folder up to the top level that holds My Home.
            MobileHelper.ClickonBackButton(waitableDriver);
            MobileHelper.AssertExpandedFolderElement(waitableDriver, "Unit Tests");
            MobileHelper.ClickonBackButton(waitableDriver);
            MobileHelper.AssertSearchElement(waitableDriver);
            //  Clicking 'My Home'
            var myHome = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-folder-name='My Home']", false);
            FrameworkUnitTestAssertion.AssertNotNull(myHome, "Fail : 'My Home' not found");
            myHome.Click();
            MobileHelper.WaitUntilLeftFolderPanelIsClosed(waitableDriver, "folder");
            // The refresh lets the assignment created by the flow appear in the My Home rows.
            MobileHelper.RefreshPage(waitableDriver);
            // Clicking the Required Assignment
            var testAssignment = WebDriverExtender.GetElementByCssSelector(waitableDriver,
                "a.text-report-row:contains('Assignment Name: TestAssignment State')", false);
            FrameworkUnitTestAssertion.AssertNotNull(testAssignment, "FAil : 'Test Assignment' not found");
            testAssignment.Click();
            // Clicking the row opens its action panel; the wait on that panel precedes the search
            // for Change Assignment.
            WebDriverExtender.UntilWithoutTimeout(waitableDriver, d =>
            {
                var jse = d as IJavaScriptExecutor;
                if (jse != null)
                {
                    return (bool)jse.ExecuteScript(string.Format("return $('#actions').hasClass('ui-panel-open')", new object[0]), new object[0]);
                }
                return false;
            });
            MobileHelper.AssertAndClickFolderAction(waitableDriver, "Change Assignment");
        }

        /// <summary>
        /// Deletes the test account through the UI as the logged-in user. It walks the folder panel
        /// to System, Security and Accounts, opens the account's entry, and confirms Manage then
        /// Delete. Completion is taken from the main page becoming active, and the page is reloaded
        /// last.
        /// </summary>
        private void DeleteCreatedAccount(WebDriverWait waitableDriver)
        {
            MobileHelper.CheckAndClickFolderButton(waitableDriver);
            var systemFolder = WebDriverExtender.GetElementByCssSelector(waitableDriver, "a[data-folder-id='SYSTEM FOLDER']", false);
            systemFolder.Click();
            var security = WebDriverExtender.GetElementByCssSelector(waitableDriver, "a[data-folder-name='Security']", false);
            security.Click();
            var accounts = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div[data-folder-name='Accounts']", false);
            FrameworkUnitTestAssertion.AssertNotNull(accounts, "Fail : 'Accounts' not found");
            accounts.Click();
            // The entry is matched by its listed text, which includes the account suffix shown in
            // the Accounts list.
            var testAccount = WebDriverExtender.GetElementByCssSelector(waitableDriver, "a.ui-link-inherit:contains('testaccount@company.example  [Account]')",
                false);
            FrameworkUnitTestAssertion.AssertNotNull(testAccount, "Fail : 'testaccount@company.example' not found");
            testAccount.Click();
            // Fixed pause after clicking the entry, before polling for the actions panel.
            Thread.Sleep(TimeSpan.FromSeconds(1));
            WebDriverExtender.UntilWithoutTimeout(waitableDriver, d =>
            {
                var driverPanel = d as IJavaScriptExecutor;

                if (driverPanel != null)
                {
                    return (bool)driverPanel.ExecuteScript(string.Format("return $('#actions').hasClass('ui-panel-open')", new object[0]), new object[0]);
                }
                return false;
            });
            MobileHelper.AssertAndClickFolderAction(waitableDriver, "Manage");
            MobileHelper.AssertAndClickFolderSubAction(waitableDriver, "Delete testaccount@company.example");
            // The delete confirmation is a separate action page; the wait and header check make
            // sure it is the delete page before the OK button is pressed.
            WebDriverExtender.UntilWithoutTimeout(waitableDriver, d =>
            {
                var jse = d as IJavaScriptExecutor;
                if (jse != null)
                {
                    return (bool)jse.ExecuteScript(string.Format("return $('#action-page').hasClass('ui-page-active')", new object[0]), new object[0]);
                }
                return false;
            });
            MobileHelper.AssertHeaderTitleOfRunEntity(waitableDriver, "Delete testaccount@company.example");
            var yes = WebDriverExtender.GetElementById(waitableDriver, "btOK", false);
            FrameworkUnitTestAssertion.AssertNotNull(yes, "Fail : 'Yes Button' not found");
            yes.Click();
            // Returning to an active main page is taken as the sign that the delete finished.
            WebDriverExtender.UntilWithoutTimeout(waitableDriver, d =>
            {
                var jse = d as IJavaScriptExecutor;
                if (jse != null)
                {
                    return (bool)jse.ExecuteScript(string.Format("return $('#main-page').hasClass('ui-page-active')", new object[0]), new object[0]);
                }
                return false;
            });
            MobileHelper.RefreshPage(waitableDriver);
        }
        
    }
}
