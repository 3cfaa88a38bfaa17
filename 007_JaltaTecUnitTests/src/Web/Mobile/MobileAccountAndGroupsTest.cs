/*
 * End-to-end mobile UI tests that create an account or a group under System > Security and then
 * delete it again. Each test opens the left folder tree to the target folder and opens the folder
 * action panel from its action icon. It runs the create action, fills and submits the form,
 * refreshes, and finds the new item in the list. It then opens that item's '#actions' panel and
 * deletes it through Manage. Between steps the tests wait on jQuery Mobile state classes:
 * 'ui-panel-open' on '#folder-actions' or '#actions' for panels, and 'ui-page-active' on
 * '#action-page' or '#main-page' for page switches.
 */
using System;
using System.Threading;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Mobile
{
    [TestFixture]
    public class MobileAccountAndGroupsTest
    {
        /// <summary>
        /// Runs once before the fixture's tests, so the Selenium configuration check comes before
        /// any RunMobileTest call.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// The test address is used five times: the ORM cleanup filter, the Email field, the list
        /// label, the delete action title and the delete page header. All five must stay identical,
        /// or the later lookups miss.
        /// </summary>
        [Test]
        public static void CreateDeleteAccount()
        {
            WebTestRunner.RunMobileTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // Fetches every stored account whose email_address equals the test address. The
                // loop below handles both a null result and an empty array by doing nothing.
                Account[] accounts = new ORM<Account>().Fetch(new WhereCondition[] { new FieldWhereCondition("email_address", QueryMatchType.Equals,
                    "testaccount@mail.example") }, true, false);
                //To delete any account with same email address.
                if (accounts != null)
                    foreach (Account account in accounts)
                    {
                        ((DynamicORM)new ORM<Account>()).Delete(account, true);
                    }
                // Expand and Click are chained and then run by Execute to open System > Security >
                // Accounts. The left panel must close before the action icon on the main page is
                // used.
                MobileFolderTreeCommandHandler handler = new MobileFolderTreeCommandHandler(waitableDriver);
                handler.ClickOnFolderContainer();
                MobileHelper.AssertSearchElement(waitableDriver);
                handler.Expand("System").Expand("Security").Click("Accounts").Execute();
                MobileHelper.WaitUntilLeftFolderPanelIsClosed(waitableDriver, "folder");
                // The element with data-icon 'dec-actions' opens the folder's '#folder-actions'
                // panel. The wait below holds until jQuery Mobile marks that panel open.
                IWebElement actionIcon = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-icon='dec-actions']");
                FrameworkUnitTestAssertion.AssertNotNull(actionIcon, "Fail : 'Action Icon' not found");
                actionIcon.Click();
                waitableDriver.UntilWithoutTimeout(d =>
                {
                    var jsDriver = d as IJavaScriptExecutor;
                    {
                        if (jsDriver != null)
                        {
                            // String.Format with no arguments returns the script unchanged.
                            // hasClass yields a boolean, which is cast directly.
                            bool Result = (bool)jsDriver.ExecuteScript(String.Format("return $('#folder-actions').hasClass('ui-panel-open')"));
                            return Result;

                        }
                        else
                            return false;
                    }
                });
                // Finds the visible 'Create Account' link in the sub-action list by exact trimmed
                // inner HTML. A null result means it is absent or hidden, and the assertion below
                // then fails.
                IWebElement accountCreate = waitableDriver.UntilWithoutTimeout(
                    d =>
                    {
                        var jsDriver = d as IJavaScriptExecutor;
                        {
                            if (jsDriver != null)
                            {
                                var Result = jsDriver.ExecuteScript(
                                        $"return $('ul.sub-action-list-items a.ui-link-inherit:visible').filter(function(){{return $.trim($(this).html())=='Create Account'}})[0]");
                                return (IWebElement)Result;
                            }
                            else
                                return null;
                        }
                    });
                FrameworkUnitTestAssertion.AssertNotNull(accountCreate, "Fail : 'Create Account' not found");
                accountCreate.Click();
                // After the click, wait for the action page and confirm its header names the
                // action before any field is looked up.
                MobileHelper.WaitForPageToDisplayAfterClickingAction(waitableDriver);
                MobileHelper.AssertHeaderTitleOfRunEntity(waitableDriver, "Create Account");
                IWebElement emailbox = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[name='Email']");
                FrameworkUnitTestAssertion.AssertNotNull(emailbox, "Fail : 'Email text box' not found");
                emailbox.SendKeys("testaccount@mail.example");
                // Tab moves focus off the field, which fires the browser's change event. The fixed
                // one-second sleep pauses before the next field is located; it does not wait on
                // any page condition.
                emailbox.SendKeys(Keys.Tab);
                Thread.Sleep(TimeSpan.FromSeconds(1));
                // Password and ConfirmPassword are found by id, whereas Email is found by name.
                // Both password fields receive the same value.
                IWebElement passwordBox = WebDriverExtender.GetElementById(waitableDriver, "Password");
                FrameworkUnitTestAssertion.AssertNotNull(passwordBox, "Fail : 'Password' Textbox not found");
                passwordBox.SendKeys("121");
                passwordBox.SendKeys(Keys.Tab);
                Thread.Sleep(TimeSpan.FromSeconds(1));
                IWebElement confirmPasswordBox = WebDriverExtender.GetElementById(waitableDriver, "ConfirmPassword");
                FrameworkUnitTestAssertion.AssertNotNull(confirmPasswordBox, "Fail : 'Confirm Password' Textbox not found");
                confirmPasswordBox.SendKeys("121");
                confirmPasswordBox.SendKeys(Keys.Tab);
                Thread.Sleep(TimeSpan.FromSeconds(1));
                IWebElement btnOk = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[value='OK']");
                FrameworkUnitTestAssertion.AssertNotNull(btnOk, "Fail : 'Ok' Button not found");
                // Submit the form, pause one second, then refresh so the Accounts list is reloaded
                // before the new entry is searched for.
                btnOk.Click();
                Thread.Sleep(TimeSpan.FromSeconds(1));
                MobileHelper.RefreshPage(waitableDriver);
                // jQuery ':contains' is a substring match on the link text, including the two
                // spaces before '[Account]'. A label spaced differently would not match.
                IWebElement testAccount = WebDriverExtender.GetElementByCssSelector(waitableDriver,
                    "a.ui-link-inherit:contains('testaccount@mail.example  [Account]')");
                FrameworkUnitTestAssertion.AssertNotNull(testAccount, "Fail : 'testaccount@mail.example' not found");
                testAccount.Click();
                Thread.Sleep(TimeSpan.FromSeconds(1));
                // Clicking the account opens its '#actions' panel, not the folder's
                // '#folder-actions'. This wait holds until that panel is open.
                waitableDriver.UntilWithoutTimeout(d =>
                {
                    var jsDriver = d as IJavaScriptExecutor;
                    {
                        if (jsDriver != null)
                        {
                            bool Result = (bool)jsDriver.ExecuteScript(String.Format("return $('#actions').hasClass('ui-panel-open')"));
                            return Result;

                        }
                        else
                            return false;
                    }
                });
                // The delete sub-action's title is built from the account's email, so it has to
                // follow the address used above.
                MobileHelper.AssertAndClickFolderAction(waitableDriver, "Manage");
                MobileHelper.AssertAndClickFolderSubAction(waitableDriver, "Delete testaccount@mail.example");
                // The delete action runs on '#action-page'. Wait until that page is active before
                // checking its header.
                waitableDriver.UntilWithoutTimeout(d =>
                {
                    var jsDriver = d as IJavaScriptExecutor;
                    {
                        if (jsDriver != null)
                        {
                            bool Result = (bool)jsDriver.ExecuteScript(String.Format("return $('#action-page').hasClass('ui-page-active')"));
                            return Result;

                        }
                        else
                            return false;
                    }
                });
                MobileHelper.AssertHeaderTitleOfRunEntity(waitableDriver, "Delete testaccount@mail.example");
                // 'btOK' confirms the deletion. The app then returns to '#main-page', and the next
                // wait blocks until that page is active again.
                IWebElement deleteBtnConfirm = WebDriverExtender.GetElementById(waitableDriver, "btOK");
                FrameworkUnitTestAssertion.AssertNotNull(deleteBtnConfirm, "Fail : 'Yes Button' not found");
                deleteBtnConfirm.Click();
                waitableDriver.UntilWithoutTimeout(d =>
                {
                    var jsDriver = d as IJavaScriptExecutor;
                    {
                        if (jsDriver != null)
                        {
                            bool Result = (bool)jsDriver.ExecuteScript(String.Format("return $('#main-page').hasClass('ui-page-active')"));
                            return Result;

                        }
                        else
                            return false;
                    }
                });
                // The final refresh reloads the folder after the deletion, before the runner
                // callback returns.
                MobileHelper.RefreshPage(waitableDriver);
            });
        }

        /// <summary>
        /// Same flow as the account test, for a group named 'Test-Group' under System &gt; Security
        /// &gt; Groups. No ORM cleanup runs first, and the delete action and page header use the
        /// fixed title 'Delete Group' rather than one built from the name.
        /// </summary>
        [Test]
        public static void CreateDeleteGroup()
        {
            WebTestRunner.RunMobileTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                MobileFolderTreeCommandHandler handler = new MobileFolderTreeCommandHandler(waitableDriver);
                handler.ClickOnFolderContainer();
                MobileHelper.AssertSearchElement(waitableDriver);
                // Opens System > Security > Groups through the same chained tree handler; the left
                // panel must close before the action icon is clicked.
                handler.Expand("System").Expand("Security").Click("Groups").Execute();
                MobileHelper.WaitUntilLeftFolderPanelIsClosed(waitableDriver, "folder");
                IWebElement actionIcon = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-icon='dec-actions']");
                FrameworkUnitTestAssertion.AssertNotNull(actionIcon, "Fail : 'Action Icon' not found");
                actionIcon.Click();
                // Waits until '#folder-actions' carries 'ui-panel-open', so the sub-action list is
                // rendered before it is searched.
                waitableDriver.UntilWithoutTimeout(d =>
                {
                    var jsDriver = d as IJavaScriptExecutor;
                    {
                        if (jsDriver != null)
                        {
                            bool Result = (bool)jsDriver.ExecuteScript(String.Format("return $('#folder-actions').hasClass('ui-panel-open')"));
                            return Result;

                        }
                        else
                            return false;
                    }
                });
                // Same exact-match lookup on trimmed inner HTML as in the account test, here for
                // the 'Add Group' link.
                IWebElement accountCreate = waitableDriver.UntilWithoutTimeout(
                    d =>
                    {
                        var jsDriver = d as IJavaScriptExecutor;
                        {
                            if (jsDriver != null)
                            {
                                var Result = jsDriver.ExecuteScript(
                                        $"return $('ul.sub-action-list-items a.ui-link-inherit:visible').filter(function(){{return $.trim($(this).html())=='Add Group'}})[0]");
                                return (IWebElement)Result;
                            }
                            else
                                return null;
                        }
                    });
                FrameworkUnitTestAssertion.AssertNotNull(accountCreate, "Fail : 'Create Account' not found");
                accountCreate.Click();
                // Wait for the action page, then check that its header reads 'Add Group' before
                // filling the form.
                MobileHelper.WaitForPageToDisplayAfterClickingAction(waitableDriver);
                MobileHelper.AssertHeaderTitleOfRunEntity(waitableDriver, "Add Group");
                // The group form is filled through its 'EntityName' field only. Tab and the
                // one-second pause come before OK is looked up.
                IWebElement testGroupBox = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[name='EntityName']");
                FrameworkUnitTestAssertion.AssertNotNull(testGroupBox, "Fail : 'Group Name' textbox missing");
                testGroupBox.SendKeys("Test-Group");
                testGroupBox.SendKeys(Keys.Tab);
                Thread.Sleep(TimeSpan.FromSeconds(1));
                IWebElement btnOk = WebDriverExtender.GetElementByCssSelector(waitableDriver,"[value='OK']");
                FrameworkUnitTestAssertion.AssertNotNull(btnOk, "Fail : 'Ok' Button not found");
                btnOk.Click();
                Thread.Sleep(TimeSpan.FromSeconds(1));
                // Refresh after submitting so the Groups list is reloaded before the new group is
                // searched for.
                MobileHelper.RefreshPage(waitableDriver);
                // Substring match on the list label 'Test-Group  [Group]', with two spaces before
                // the suffix.
                IWebElement testGroup = WebDriverExtender.GetElementByCssSelector(waitableDriver,
                    "a.ui-link-inherit:contains('Test-Group  [Group]')");
                FrameworkUnitTestAssertion.AssertNotNull(testGroup, "Fail : 'Test-Group' not found");
                testGroup.Click();
                Thread.Sleep(TimeSpan.FromSeconds(1));
                // Opening the group raises its '#actions' panel. Wait until it is open before
                // choosing Manage.
                waitableDriver.UntilWithoutTimeout(d =>
                {
                    var jsDriver = d as IJavaScriptExecutor;
                    {
                        if (jsDriver != null)
                        {
                            bool Result = (bool)jsDriver.ExecuteScript(String.Format("return $('#actions').hasClass('ui-panel-open')"));
                            return Result;

                        }
                        else
                            return false;
                    }
                });
                MobileHelper.AssertAndClickFolderAction(waitableDriver, "Manage");
                MobileHelper.AssertAndClickFolderSubAction(waitableDriver, "Delete Group");
                // Wait until '#action-page' is active, where the delete confirmation is shown.
                waitableDriver.UntilWithoutTimeout(d =>
                {
                    var jsDriver = d as IJavaScriptExecutor;
                    {
                        if (jsDriver != null)
                        {
                            bool Result = (bool)jsDriver.ExecuteScript(String.Format("return $('#action-page').hasClass('ui-page-active')"));
                            return Result;

                        }
                        else
                            return false;
                    }
                });
                MobileHelper.AssertHeaderTitleOfRunEntity(waitableDriver, "Delete Group");
                // 'btOK' confirms the deletion, after which the app is expected to switch back to
                // '#main-page'.
                IWebElement deleteBtnConfirm = WebDriverExtender.GetElementById(waitableDriver, "btOK");
                FrameworkUnitTestAssertion.AssertNotNull(deleteBtnConfirm, "Fail : 'Yes Button' not found");
                deleteBtnConfirm.Click();
                // Blocks until '#main-page' is active again, so the refresh below runs on the
                // folder view rather than the finished action page.
                waitableDriver.UntilWithoutTimeout(d =>
                {
                    var jsDriver = d as IJavaScriptExecutor;
                    {
                        if (jsDriver != null)
                        {
                            bool Result = (bool)jsDriver.ExecuteScript(String.Format("return $('#main-page').hasClass('ui-page-active')"));
                            return Result;

                        }
                        else
                            return false;
                    }
                });
                MobileHelper.RefreshPage(waitableDriver);
            });
        }
    }
}
