/*
 * Selenium helpers for the editor web tests, plus account and random-data helpers.
 * UnlockLockedObject confirms the "Object is locked" dialog when one is showing.
 * CloseDesignerAndSearchEntity closes the form designer, saves through the confirmation dialog and
 * waits until no designer window remains. It then opens the folder's list page and runs a named
 * action on the selected entity. Each step asserts through FrameworkUnitTestAssertion that its
 * element was found before moving on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;


namespace JaltaTec.UnitTests.Web.Editors
{
    public class EditorsTestHelper
    {
        public static void UnlockLockedObject(WebDriverWait waitableDriver, RemoteWebDriver driver, bool dialogIsRequired = true)
        {
			// The script counts dialogs that contain an "Object is locked" span. A count of zero
			// means no lock dialog is showing, so the method does nothing.
			object objectLockedDialog = driver.ExecuteScript("return $('span:contains(Object is locked)').closest('.ui-dialog').length");
            if (System.Convert.ToInt32(objectLockedDialog) > 0)
            {
                //Handling for locked entities
                IWebElement dialog_locked = WebElementHelper.GetDialogByTitle(waitableDriver, "Object is locked", dialogIsRequired);
                // If the dialog lookup yields null, the method returns without clicking anything.
                if (dialog_locked == null) return;
                IWebElement yesButton = waitableDriver.GetElementByCssSelector(dialog_locked, "#btnYesDialog", false);
                FrameworkUnitTestAssertion.AssertNotNull(yesButton, "Fail : Yes button on 'Object is locked' dialog not found.");
                WebElementHelper.ExecuteClickEvent(yesButton, driver);
            }            
        }


        public static void CloseDesignerAndSearchEntity(WebDriverWait waitableDriver, RemoteWebDriver driver, string entityName, string actionName, string folderId, string saveDailogName, string designerCloseCss = "#CloseDesignerEntityImageButton")
        {
            IWebElement closeDesignerImageButton = waitableDriver.GetElementByCssSelector(designerCloseCss, false);
            FrameworkUnitTestAssertion.AssertNotNull(closeDesignerImageButton, "Fail : Designer entity close button not found on form designer.");
            // The button is first asserted present and then clicked with jQuery, using the same
            // selector.
            driver.ExecuteScript($"$('{designerCloseCss}').click()");

            IWebElement dialog_saveFormConfirmationDailog = WebElementHelper.GetDialogByTitle(waitableDriver, saveDailogName, true);
            FrameworkUnitTestAssertion.AssertNotNull(dialog_saveFormConfirmationDailog, "Fail: 'Save Form' dialog does not visible after click on close link available on designer page.");

            IWebElement saveFormButton = waitableDriver.GetElementByCssSelector("#btnOk", false);
            FrameworkUnitTestAssertion.AssertNotNull(saveFormButton, "Fail : 'Save' button not found on 'Save Form' dialog.");
            saveFormButton.Click();


            // The lambda returns null while any .designerWindow element remains, or while the
            // driver cannot run scripts. It returns a non-null message once none is left, and the
            // assertion below relies on that text.
            string text = waitableDriver.UntilWithoutTimeout(d =>
            {
                IJavaScriptExecutor executor = d as IJavaScriptExecutor;
                if (executor == null)
                {
                    return null;
                }
				object res = executor.ExecuteScript($"return $('.designerWindow').length");
		
				//No designer window left, so the form closed completely
				if (Convert.ToInt32(res) != 0)
                {
                    return null;
                }
                return $"Designer dialog close completely ";
            });
            FrameworkUnitTestAssertion.AssertNotNull(text, $"Fail : Designer dialog does not closed.");

            IWebElement entityFolderSearchBox = waitableDriver.GetElementByCssSelector("[id^='SearchBox_']:visible", false);
            FrameworkUnitTestAssertion.AssertNotNull(entityFolderSearchBox, "Fail : Search Box on the Designer Folder not found.");

            // Reopens the folder in List view and waits up to five seconds for the portal spinner
            // before looking up components.
            HomePage homePage = new HomePage(driver, folderId, "List");
            homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

            // Looks up the report viewer part by its fixed component ID, switches it to grid view
            // and selects the entity row. The action is run only after the row is selected.
            ReportViewerPart reportPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
            reportPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
            reportPart.ReportViewer.GridView.SelectEntity(entityName);
            reportPart.ReportViewer.ReportPreviewActionPanel.RunAction(actionName);
        }


        public static Account AddNewAccount(string password)
        {
            Account account = new Account();
            // A fresh GUID becomes both the account ID and the email prefix, for example
            // "<guid>@testmail.example", so every call creates a distinct account.
            account.AccountID = Guid.NewGuid().ToString();
            account.EmailAddress = account.AccountID + "@testmail.example";
            account.EntityFolderID = "ACCOUNTS FOLDER";
            account.CanUsePortal = true;
            account.AuthenticationType = UserAuthenticationType.Secure;
            AccountService.Instance.AddNewAccount(new SystemUserContext(), account, null, password);
            return account;
        }


        public static string RandomString(int length)
        {
            Random random = new Random();
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            // Each character is drawn independently from the 36 uppercase letters and digits, so
            // length 4 gives something like "K7Q2". Length 0 gives an empty string, and a negative
            // length makes Enumerable.Repeat throw ArgumentOutOfRangeException.
            return new string(Enumerable.Repeat(chars, length).Select(s => s[random.Next(s.Length)]).ToArray());
        }

        public static T PickRandomElement<T>(List<T> elements)
        {
            Random rand = new Random();
            // Next(Count) returns an index from 0 to Count−1, so a list of 3 gives index 0, 1 or
            // 2. For an empty list, Next(0) returns 0 and the indexer then throws.
            int randomIndex = rand.Next(elements.Count);
            T randomElement = elements[randomIndex];
            return randomElement;
        }
    }
}
