/*
 * Reads the stored minimum password length through the service layer, then in the browser opens
 * Edit Portal Settings, adds Administrators to New User Default Groups through the Pick Group
 * dialog, sets Minimum Password Characters to 8 and saves. The dialog is then reopened to check
 * that both changes stayed, the group is removed, the value is set to 0 and the settings are saved
 * again. A finally block around the steps after the first save writes the originally read length
 * back through the service layer. The private helpers share the caller's wait and driver, and they
 * report problems through assertions rather than return codes.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;

namespace JaltaTec.UnitTests.Web
{
    [FrameworkUnitTestCategory("Smoke Test", "Portal Settings Test")]
    class PortalSettingsWebTest
    {
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        #region Tests

        [Test]
        public void PortalSettingsTest() {
            // Read before any browser step so the finally block can restore this value after the
            // UI changes it.
            var portalSettings = PortalSettingsService.Instance.GetPortalSettings(new LocalMachineUserContext());
            int defaultMinPwdLength = portalSettings.MinPasswordChars;

            WebTestRunner.LoginUserAndRunTest((driver) =>
            {

                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
               

                var folderTree = new FolderTreeCommandHandler(driver);
                folderTree.Expand("System").Click("Settings").Execute();

                // setting title region
                WebDriverExtender.GetElementByCssSelector(waitableDriver, "div.anchorButtondiv a[aktion='search']", false);
                WebDriverExtender.GetElementByCssSelector(waitableDriver, "div.anchorButtondiv a[aktion='print']", false);
                WebDriverExtender.GetElementByCssSelector(waitableDriver, "div.anchorButtondiv a[aktion='refresh']", false);
                WebDriverExtender.GetElementByCssSelector(waitableDriver, "div.anchorButtondiv a[aktion='save']", false);

                ClickOnPortalSetting(waitableDriver, driver);

                AssertNewUserDefaultGroup(waitableDriver, driver);
                // The add link is scrolled into view through jQuery before it is located and
                // clicked; get(0) takes the first matching element.
                driver.ExecuteScript(@"$(""[data-path*='NewUserDefaultGroups'] a.add-new"").get(0).scrollIntoView();");
                IWebElement addButton = WebDriverExtender.GetElementByCssSelector(waitableDriver, @"[data-path*='NewUserDefaultGroups'] a.add-new", false);
                FrameworkUnitTestAssertion.AssertNotNull(addButton, "Add Button on 'New User Default Group' not found on the Portal Settings Dialog");
                addButton.Click();

                // pick group dialog
                WebElementHelper.GetDialogByTitle(waitableDriver, "Pick Group");
                // The selector uses jQuery's :visible pseudo-class, which plain CSS does not have.
                var searchBox = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".ui-dialog .entityPickerControlContainer .search input:visible", false);
                FrameworkUnitTestAssertion.AssertNotNull(searchBox, "Fail : Search Box is not displayed on Pick Group dialog.");
                searchBox.SendKeys("Administrators");
                searchBox.SendKeys(Keys.Enter);

                // new waitableDriver
                var newWaitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(4));
                // find and select administrator.
                var waitForAdministratorGroupSelection = waitableDriver.UntilWithoutTimeout(d =>
                {
                    var javaScriptDriver = d as IJavaScriptExecutor;
                    if (javaScriptDriver != null)
                    {
                        // Counts the visible tree entries whose trimmed text is exactly
                        // 'Administrators'; a count of 0 means the search result has not appeared
                        // yet and null is returned. "Closed" serves only as a non-null marker.
                        var length = javaScriptDriver.ExecuteScript($@"return $("".entityPickerControlContainer .treeHolder li a span:visible"").filter(function(){{return $.trim($(this).text())==='Administrators'}}).length");
                        if (Convert.ToInt32(length) == 0)
                        {
                            return null;
                        }
                        else
                        {
                            return "Closed";
                        }
                    }
                    else return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(waitForAdministratorGroupSelection, $"Fail : Unable to find Adminstrator group by providing name on search box and clicking Enter.");
                // The matching entry is clicked through jQuery, which clicks every match in the
                // filtered set.
                driver.ExecuteScript(@"return $("".entityPickerControlContainer .treeHolder li a span:visible"").filter(function(){{return $.trim($(this).text())==='Administrators'}}).click()");

                // find ok button and click
                var okButton = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".dp-dialog-buttonpane #entityPickerControlOK:visible", false);
                FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : Unable to find Ok button on Pick Group dialog.");
                okButton.Click();
                // verify administrator value.
                var element = FindAdministratorGroup(waitableDriver);
                FrameworkUnitTestAssertion.AssertNotNull(element, "Administrators Group not selected on the Portal Setting Dialog");

                // find minimum password count text box
                var passwordCount = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-path*='MinPasswordChars'] input[type=text]", false);
                FrameworkUnitTestAssertion.AssertNotNull(passwordCount, "'Minimum Password' element not found.");
                // The field is scrolled into view, clicked and cleared so that "8" replaces the
                // old value instead of being appended to it.
                driver.ExecuteScript("arguments[0].scrollIntoView(true);", passwordCount);
                passwordCount.Click();
                passwordCount.Clear();              
                passwordCount.SendKeys("8");
                // wait to verify element value
                var waitPasswordCount = waitableDriver.UntilWithoutTimeout(d =>
                {
                    var javaScriptDriver = d as IJavaScriptExecutor;
                    if (javaScriptDriver != null)
                    {
                        var val = javaScriptDriver.ExecuteScript($@"return $(""[data-path*='MinPasswordChars'] input[type=text]"").val()");
                        if (Convert.ToString(val) != "8")
                        {
                            passwordCount.Click();
                            passwordCount.Clear();
                            driver.ExecuteScript($@"$(""[data-path*='MinPasswordChars'] input[type=text]"").val('8')");
                            var errorDialog = WebDriverExtender.GetElementByCssSelector(newWaitableDriver, ".message-dialog", false);
                            FrameworkUnitTestAssertion.AssertIsNull(errorDialog, "Fail : Error message dialog is displayed after chaning password textbox value.");
                            return null;
                        }
                        else
                        {
                            return "Value pass successfully.";
                        }
                    }
                    else return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(waitPasswordCount, $"Fail : Value does not passed properly to password box.");
                // This save writes the group and the value 8 that the reopened dialog is checked
                // against below.
                var saveButton = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".dp-dialog-buttonpane [id*='btnSave']:visible", false);
                saveButton.Click();
                // Only failures from here on reach the finally block; a failure before this point
                // leaves the stored length unchanged.
                try
                {
                    WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
                    // after update verify portal settings are still holding updated value.
                    // Open protal-setting property grid
                    ClickOnPortalSetting(waitableDriver, driver);
                    // The dialog element is kept so that the second save button is searched inside
                    // this dialog only.
                    var portalSettingDialog = AssertPortalSettingDialog(waitableDriver);
                    AssertNewUserDefaultGroup(waitableDriver, driver);
                    // find admin group
                    var adminGroup = FindAdministratorGroup(waitableDriver);
                    FrameworkUnitTestAssertion.AssertNotNull(adminGroup, "Administrators Group not selected on the Portal Setting Dialog");
                    adminGroup.Click();
                    // verify delete button
                    var removeButton = WebDriverExtender.GetElementByCssSelector(waitableDriver, $"[data-path*=NewUserDefaultGroups] [id^=btnRemove]", false);
                    FrameworkUnitTestAssertion.AssertNotNull(removeButton, "Delete Button on 'New User Default Group' not found on the Portal Settings Dialog");
                    // remove administrator
                    removeButton.Click();
                    // verify whether administrator group is removed or not
                    var element1 = FindAdministratorGroup(newWaitableDriver);
                    FrameworkUnitTestAssertion.AssertIsNull(element1, "Administrators group not removed from the 'New User Group on deletion'");

                    // find minimum password count text box
                    var passwordCount1 = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[data-path*='MinPasswordChars'] input[type=text]", false);
                    FrameworkUnitTestAssertion.AssertNotNull(passwordCount1, "Minimum Password Characters field not found");
                    driver.ExecuteScript(@"arguments[0].scrollIntoView(true);", passwordCount1);
                    // The reopened dialog must show the 8 saved earlier; any other text fails and
                    // is quoted in the message.
                    var length = passwordCount1.GetAttribute("value");
                    FrameworkUnitTestAssertion.Assert(length.Equals("8"), $"Fail : Min Passwaord Chars input value doesnot match with the set value.Expected : '8' but getting : '{length}'.");
                    passwordCount1.Clear();
                    passwordCount1.SendKeys("0");
                    // Declared outside the lambda so the failure message below can show the last
                    // value read from the field.
                    string length1 = string.Empty;
                    // wait to verify element value
                    var waitMinPasswordCount = waitableDriver.UntilWithoutTimeout(d =>
                    {
                        var javaScriptDriver = d as IJavaScriptExecutor;
                        if (javaScriptDriver != null)
                        {
                            length1 = Convert.ToString(javaScriptDriver.ExecuteScript($@"return $(""[data-path*='MinPasswordChars'] input[type=text]"").val()"));
                            if (length1.Equals("0"))
                            {
                                return "closed";
                            }
                            else
                            {
                                passwordCount1.Clear();
                                passwordCount1.SendKeys("0");
                                driver.ExecuteScript($@"$(""[data-path*='MinPasswordChars'] input[type=text]"").val('0')");
                                return null;
                            }
                        }
                        else return null;
                    });
                    FrameworkUnitTestAssertion.AssertNotNull(waitMinPasswordCount, $"Fail : Unable to change Min password Chars value.Expected : '0' but getting : '{length1}.");
                    // find save button and click
                    var saveButton1 = WebDriverExtender.GetElementByCssSelector(waitableDriver, portalSettingDialog, "[id*='btnSave']:visible", false);
                    saveButton1.Click();
                    WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
                }
                finally {
                    // Restores the length read at the start, so that the stored setting matches
                    // what it was before the test.
                    ResetPortalSettingsForPasswordCount(defaultMinPwdLength); 
                }
            });

        }


       
        #endregion
        #region Private Methods

        /// <summary>
        /// Waits for the Portal Settings link inside a report viewer whose id starts with
        /// reportViewerPartDiv, scrolls it into view and clicks it, then requires exactly one
        /// visible 'Edit Portal Settings' dialog title.
        /// </summary>
        private void ClickOnPortalSetting(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            var portalSettingNode = waitableDriver.UntilWithoutTimeout(d =>
            {
                var javaScriptDriver = d as IJavaScriptExecutor;
                if (javaScriptDriver != null)
                {
                    return (IWebElement)javaScriptDriver.ExecuteScript(@"return $('[id^=""reportViewerPartDiv""] td a').filter(function(){{return $.trim($(this).html())=='Portal Settings'}})[0]");
                }
                return null;
            });
            driver.ExecuteScript(@"arguments[0].scrollIntoView(true);", portalSettingNode);
            FrameworkUnitTestAssertion.AssertNotNull(portalSettingNode, "Portal Settings dialog didn't open");
            portalSettingNode.Click();

            // verify existence of protalsetting dialog and element.
            CheckForPresence(waitableDriver, ".ui-dialog .ui-dialog-title:contains('Edit Portal Settings'):visible", 1, "Unable to find 'Edit Portal Settings' header on the dialog.");
        }

        /// <summary>
        /// Returns the dialog element for callers that need to search inside it, and fails the test
        /// if no dialog with that title is found.
        /// </summary>
        private IWebElement AssertPortalSettingDialog(WebDriverWait waitableDriver)
        {
            var portalSettingDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Edit Portal Settings");
            FrameworkUnitTestAssertion.AssertNotNull(portalSettingDialog, "Portal Settings dialog didn't open");
            return portalSettingDialog;
        }

        /// <summary>
        /// Confirms the dialog is open, then scrolls the New User Default Groups property into view
        /// so that its add and remove controls can be clicked.
        /// </summary>
        private void AssertNewUserDefaultGroup(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            var portalSettingDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Edit Portal Settings");
            FrameworkUnitTestAssertion.AssertNotNull(portalSettingDialog, "Portal Settings dialog didn't open");
            int height = portalSettingDialog.Size.Height;

            var ele = WebDriverExtender.GetElementByCssSelector(waitableDriver, @"[data-label='New User Default Groups']", false);

            driver.ExecuteScript(@"arguments[0].scrollIntoView(true);", ele);
        }

        /// <summary>
        /// Returns null when Administrators is not listed; callers assert presence or absence,
        /// depending on the step.
        /// </summary>
        private IWebElement FindAdministratorGroup(WebDriverWait waitableDriver)
        {
            var element =  WebDriverExtender.GetElementByCssSelector(waitableDriver, @"[data-label='New User Default Groups'] .groupsPickerContainer li:contains(Administrators):visible", false);
            return element;
        }

        /// <summary>
        /// Passes only when the jQuery match count equals count exactly; with count 1, for example,
        /// two matching dialog titles keep the lambda returning null and the assertion fails. The
        /// selector is inserted inside double quotes in the script, so it must not contain a double
        /// quote itself.
        /// </summary>
        private void CheckForPresence(WebDriverWait waitableDriver, string elementSelector, int count, string assertionMessage)
        {
            var val1 = waitableDriver.UntilWithoutTimeout(d =>
            {
                var javaScriptDriver = d as IJavaScriptExecutor;
                if (javaScriptDriver != null)
                {
                    var length = javaScriptDriver.ExecuteScript($@"return $(""{elementSelector}"").length");
                    if (Convert.ToInt32(length) == count)
                    {
                        return "closed";
                    }
                    else
                    {
                        return null;
                    }
                }
                else return null;
            });
            FrameworkUnitTestAssertion.AssertNotNull(val1, $"Fail : {assertionMessage}.");
        }

        /// <summary>
        /// Sets the length on the settings object read through the service layer, then saves
        /// through ModuleSettingsAccessor for PortalSettings.
        /// </summary>
        private void ResetPortalSettingsForPasswordCount(int value) {
            var portalSettings = PortalSettingsService.Instance.GetPortalSettings(new LocalMachineUserContext());
            portalSettings.MinPasswordChars = value;
            ModuleSettingsAccessor<PortalSettings>.SaveSettings();
        }
        #endregion
    }
}
