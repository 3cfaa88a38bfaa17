/*
 * Runs an end-to-end mobile browser test that creates an account, gives it a module right and then
 * deletes it again through the UI. The whole flow lives in one lambda passed to
 * WebTestRunner.RunMobileTest. First, any account already holding the test email is removed
 * through the ORM. The test then walks the folder tree to System > Security > Accounts, creates
 * the account, adds the 'CanSeeAuditHistory' module right and deletes the account. Before each
 * next step it waits on a jQuery-checked panel or page class, because the later selectors only
 * exist once the earlier panels are open. The same email string links the ORM cleanup, the typed
 * input, the list lookups and the delete action title, so a change to it must be made everywhere.
 */
using System;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using JaltaTec.UnitTests.Web.Extenders;
using NUnit.Framework;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Accounts;


namespace JaltaTec.UnitTests.Web.Mobile
{
    /// <summary>
    /// NUnit fixture holding a one-time setup and a single test.
    /// </summary>
    [TestFixture]
    public class MobileEditProviderActionTest
    {
        /// <summary>
        /// Runs once before the test, so the test only starts after WebTestsHelper has checked the
        /// Selenium configuration.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void ModuleRightAction()
        {
            // Everything below runs against the driver that RunMobileTest hands in.
            WebTestRunner.RunMobileTest(driver => {

                // This single 60-second wait object is passed to every helper and lookup below, so
                // all of them share the same driver and timing.
                WebDriverWait waitDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60.00));

                // Delete the account before creating a new one
                Account[] AccountList = new ORM<Account>().Fetch(new WhereCondition[] { new FieldWhereCondition("email_address", QueryMatchType.Equals, "testaccount@sample.example") }, true, false);
                // The null check skips the loop when Fetch gives no array. Every match is deleted
                // so that the create step later does not collide with an existing account that has
                // the same email.
                if (AccountList != null)
                {
                    foreach (Account accountToDelete in AccountList)
                    {
                        ((DynamicORM)new ORM<Account>()).Delete(accountToDelete);
                    }
                }

                // Click on folder container.
                MobileFolderTreeCommandHandler run = new MobileFolderTreeCommandHandler(waitDriver);
                // The folder container is clicked before the Expand/Click chain, which is only
                // built and run by Execute afterwards.
                run.ClickOnFolderContainer();

                // Check the page.
                MobileHelper.AssertSearchElement(waitDriver);

                // Search and expand.
                run.Expand("System").Expand("Security").Click("Accounts").Execute();

                // Wait until left close panel is closed.
                MobileHelper.WaitUntilLeftFolderPanelIsClosed(waitDriver, "folder");

                #region Create Account

                // Get Menu Element.
                IWebElement menuElement = waitDriver.GetElementByCssSelector("[data-icon='dec-actions']");
                // Each lookup is followed by an assertion like this one, so a missing element
                // fails with a named message instead of a null reference on Click.
                FrameworkUnitTestAssertion.AssertNotNull(menuElement, "Fail : 'Action Icon' not found");
                menuElement.Click();

                // Wait until right panel is open.
                waitDriver.UntilWithoutTimeout(d =>
                {
                    if (d is IJavaScriptExecutor)
                    {
                        // Polls whether the '#folder-actions' panel has jQuery's 'ui-panel-open'
                        // class. The result is cast straight to bool, which relies on jQuery being
                        // loaded on the page.
                        var isOpened = (bool)((IJavaScriptExecutor)d).ExecuteScript("return $('#folder-actions').hasClass('ui-panel-open')");
                        return isOpened;
                    }
                    else
                        return false;
                });

                // Get Sub action element.
                IWebElement subActionElement = waitDriver.UntilWithoutTimeout(d =>
                {
                    if (d is IJavaScriptExecutor)
                    {
                        // Among the visible sub-action links, this keeps only the one whose
                        // trimmed inner HTML is exactly 'Create Account'. Indexing [0] takes the
                        // first such DOM element.
                        var element = ((IJavaScriptExecutor)d).ExecuteScript("return $('ul.sub-action-list-items a.ui-link-inherit:visible').filter(function(){{return $.trim($(this).html())=='Create Account'}})[0]");
                        return (IWebElement)element;
                    }
                    // A driver that cannot run script yields no element from this predicate.
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(subActionElement, "Fail : 'Create Account' not found");
                subActionElement.Click();

                // Waits for the page opened by the action before its header title is asserted.
                MobileHelper.WaitForPageToDisplayAfterClickingAction(waitDriver);

                // Check the page
                MobileHelper.AssertHeaderTitleOfRunEntity(waitDriver, "Create Account");

                // Get email address
                var emailAddressTBox = waitDriver.GetElementByCssSelector("[name='Email']");
                FrameworkUnitTestAssertion.AssertNotNull(emailAddressTBox, "Fail : 'Email text box' not found");

                // Tab moves focus out of the field once it is typed, and a fixed one-second pause
                // follows before the next field is filled.
                emailAddressTBox.SendKeys("testaccount@sample.example");
                emailAddressTBox.SendKeys(Keys.Tab);
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1.00));

                // Get Password.
                var passwordTBox = waitDriver.GetElementById("Password");
                FrameworkUnitTestAssertion.AssertNotNull(passwordTBox, "Fail : 'Password' Textbox not found");

                // Password and confirmation get the same value '121', so any match check between
                // the two fields passes.
                passwordTBox.SendKeys("121");
                passwordTBox.SendKeys(Keys.Tab);
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1.00));

                // Get confirm password
                var confirmPasswordTBox = waitDriver.GetElementById("ConfirmPassword");
                FrameworkUnitTestAssertion.AssertNotNull(confirmPasswordTBox, "Fail : 'Confirm Password' Textbox not found");

                confirmPasswordTBox.SendKeys("121");
                confirmPasswordTBox.SendKeys(Keys.Tab);
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1.00));

                // Get Ok Button
                var okButton = waitDriver.GetElementByCssSelector("[value='OK']");
                FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : 'Ok' Button not found");
                // OK submits the create form. After a one-second pause the page is refreshed so
                // the accounts list shows the new entry.
                okButton.Click();

                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1.00));
                MobileHelper.RefreshPage(waitDriver);

                // Get Account element.
                IWebElement accountElement = waitDriver.GetElementByCssSelector("a.ui-link-inherit:contains('testaccount@sample.example  [Account]')");
                FrameworkUnitTestAssertion.AssertNotNull(accountElement, "Fail : 'testaccount@sample.example' not found");

                accountElement.Click();

                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1.00));

                // Wait until right panel is open.
                waitDriver.UntilWithoutTimeout(d =>
                {
                    if (d is IJavaScriptExecutor)
                    {
                        // The account's own action panel has the id '#actions', unlike the
                        // '#folder-actions' panel used for the folder.
                        var isOpened = (bool)((IJavaScriptExecutor)d).ExecuteScript("return $('#actions').hasClass('ui-panel-open')");
                        return isOpened;
                    }
                    else
                        return false;
                });

                // Click on folder action.
                MobileHelper.AssertAndClickFolderAction(waitDriver, "Add");

                // Click on Module Right
                var moduleRightElement = waitDriver.UntilWithoutTimeout(d =>
                {
                    if (d is IJavaScriptExecutor)
                    {
                        // Same visible-link filter as for 'Create Account', here selecting the
                        // 'Module Right' sub-action under the 'Add' action.
                        return (IWebElement)((IJavaScriptExecutor)d).ExecuteScript("return $('ul.sub-action-list-items a.ui-link-inherit:visible').filter(function(){{return $.trim($(this).html())=='Module Right'}})[0]");
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(moduleRightElement, "Fail : 'Module Right' subaction not found.");

                moduleRightElement.Click();

                // A fixed two-second pause comes before polling for the action page container.
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(2.00));

                // Wait until run page is appear.
                waitDriver.UntilWithoutTimeout(d =>
                {
                    if (d is IJavaScriptExecutor)
                    {
                        // The module-right form counts as shown once '#Page-CNT-action-mob'
                        // carries the 'action-Page-CNT' class.
                        bool isOpen = (bool)((IJavaScriptExecutor)d).ExecuteScript("return $('#Page-CNT-action-mob').hasClass('action-Page-CNT')");
                        return isOpen;
                    }
                    else
                        return false;
                });

                MobileHelper.AssertHeaderTitleOfRunEntity(waitDriver, "Module Right");

                // Check label
                var accountModuleRightsInfoLabel = waitDriver.GetElementByCssSelector("h2.category-node:contains('AccountModuleRightsInfo')");
                FrameworkUnitTestAssertion.AssertNotNull(accountModuleRightsInfoLabel, "Fail : 'AccountModuleRightsInfo' label not found");

                // Check label
                var moduleRightTypesLabel = waitDriver.GetElementByCssSelector("h2.category-node:contains('Module Rights Types')");
                FrameworkUnitTestAssertion.AssertNotNull(moduleRightTypesLabel, "Fail : 'Module Rights Types' label not found");

                // Check label
                var moduleRightLabel = waitDriver.GetElementByCssSelector("div.field-label:contains('Module Rights:')");
                FrameworkUnitTestAssertion.AssertNotNull(moduleRightLabel, "Fail : 'Module Right' label not found");

                // Open module right drop down.
                var moduleRightDropDown = waitDriver.GetElementByCssSelector("[class='common-dropdown-Arrow commondropdownArrowBg']");
                FrameworkUnitTestAssertion.AssertNotNull(moduleRightDropDown, "Fail : 'Drop Down Arrow' not found");

                moduleRightDropDown.Click();

                // Only an 'li.active' item whose text contains 'CanSeeAuditHistory' is chosen, and
                // that item only exists after the arrow click above.
                var moduleRightDDItem = waitDriver.GetElementByCssSelector("li.active:contains('CanSeeAuditHistory')");
                FrameworkUnitTestAssertion.AssertNotNull(moduleRightDDItem, "Fail : 'Can See Audit History' not found");
                moduleRightDDItem.Click();


                // Click on okButton.
                var continueButton = waitDriver.GetElementByCssSelector("input[id^='btnSave']");
                FrameworkUnitTestAssertion.AssertNotNull(continueButton, "Fail : 'Ok Button' not found");

                continueButton.Click();

                // Wait until left folder panel is open.
                waitDriver.UntilWithoutTimeout(d =>
                {
                    if (d is IJavaScriptExecutor)
                    {
                        // '#main-page' becoming the active page marks the return from the action
                        // page to the Accounts list, which the header assertion then confirms.
                        bool isFolderPanelOpen = (bool)((IJavaScriptExecutor)d).ExecuteScript("return $('#main-page').hasClass('ui-page-active')");
                        return isFolderPanelOpen;
                    }
                    else
                        return false;
                });
                MobileHelper.AssertHeaderTitleOfRunEntity(waitDriver, "Accounts");


                // The refresh reloads the list, so the account is looked up again rather than
                // reusing the element found before the module right was added.
                MobileHelper.RefreshPage(waitDriver);

                // Get Account element.
                IWebElement existingAccountElement = waitDriver.GetElementByCssSelector("a.ui-link-inherit:contains('testaccount@sample.example  [Account]')");
                FrameworkUnitTestAssertion.AssertNotNull(existingAccountElement, "Fail : 'testaccount@sample.example' not found");
               
                existingAccountElement.Click();

                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1.00));

                // Wait until right panel is open.
                waitDriver.UntilWithoutTimeout(d =>
                {
                    if (d is IJavaScriptExecutor)
                    {
                        // The same '#actions' panel wait as after the first account click, needed
                        // again because the page was refreshed.
                        var isOpened = (bool)((IJavaScriptExecutor)d).ExecuteScript("return $('#actions').hasClass('ui-panel-open')");
                        return isOpened;
                    }
                    else
                        return false;
                });

                // Click on folder action.
                MobileHelper.AssertAndClickFolderAction(waitDriver, "Manage");

                // Click on sub action.
                MobileHelper.AssertAndClickFolderSubAction(waitDriver, "Delete testaccount@sample.example");

                // Wait until run page is appear.
                waitDriver.UntilWithoutTimeout(d =>
                {
                    if (d is IJavaScriptExecutor)
                    {
                        // The delete confirmation page is ready once '#action-page' has
                        // 'ui-page-active'.
                        bool isOpen = (bool)((IJavaScriptExecutor)d).ExecuteScript("return $('#action-page').hasClass('ui-page-active')");
                        return isOpen;
                    }
                    else
                        return false;
                });

                // Check the page
                MobileHelper.AssertHeaderTitleOfRunEntity(waitDriver, "Delete testaccount@sample.example");

                // 'btOK' is the confirm button on the delete page, which the assertion message
                // calls 'Yes'.
                var buttonBox = waitDriver.GetElementById("btOK");
                FrameworkUnitTestAssertion.AssertNotNull(buttonBox, "Fail : 'Yes Button' not found");
                buttonBox.Click();

                waitDriver.UntilWithoutTimeout(d =>
                {
                    if (d is IJavaScriptExecutor)
                    {
                        // Back on '#main-page' after the delete. The last refresh reloads the list
                        // once the account is gone, so a successful run leaves nothing for the ORM
                        // cleanup at the start of the next run.
                        bool hasOpened = (bool)((IJavaScriptExecutor)d).ExecuteScript("return $('#main-page').hasClass('ui-page-active')");
                        return hasOpened;
                    }
                    else
                        return false;
                });

                MobileHelper.RefreshPage(waitDriver);

                #endregion

            });
        }

    }
}
