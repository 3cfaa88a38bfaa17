/*
 * Checks that adding a root folder whose name already exists brings up a visible message dialog.
 * The test opens the "Unit Tests" folder in the tiles designer and opens the Add > Folder dialog
 * from the selected tree node's actions menu. It types the same name, ticks the root-folder
 * checkbox, waits until that checkbox shows as active, and saves.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Interactions;
using TorveNor.Design.Flow;
using OpenQA.Selenium.Support.Extensions;

namespace JaltaTec.UnitTests.Web
{
	[FrameworkUnitTestCategory("Smoke Test", "Validation Dialog Box-Alignment Test")]
	[TestFixture]
	public class RootFolderValidationBoxAlignmentTest 
	{
		#region Setup
		[OneTimeSetUp]
		public void Init()
		{
			// Check if selenium is configured in Tswmanager
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}
		#endregion
		#region Tests
        [Test]
        public void RootFolderValidationBoxAlignmentWebTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver => {
                var driverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                // Selects the folder through the tree, then waits for the loading overlay so the
                // page switch below does not race the folder load.
                folderTreeCommandHandler.Click("Unit Tests").Execute();
                WebElementHelper.DetectLoadingOverlay(driverWait, "#loading-overlay");

                WebElementHelper.ClickOnSelectedPage(driverWait, driver, "Tiles");
                var unitTestsFolder = driverWait.GetElementByCssSelector("div[id^='DesignerFolderFilteredElement_']");
                FrameworkUnitTestAssertion.AssertNotNull(unitTestsFolder, "Fail : Designer view not loaded after click on Unit Tests folder.");

                // The actions button is taken from the tree node that was just clicked, so the new
                // folder is added relative to "Unit Tests".
                var rootFolderActions = driverWait.GetElementByCssSelector(".jstree-clicked .actions-button");
                FrameworkUnitTestAssertion.AssertNotNull(rootFolderActions, "Unable to find folder actions");
                rootFolderActions.Click();

                var addSubelement=WebElementHelper.GetElementFilterByContent(driverWait, ".menu-container li a span", "Add");
                FrameworkUnitTestAssertion.AssertNotNull(addSubelement, "Unable to find Add action.");
                // Hovering over Add opens the submenu that holds the Folder entry.
                addSubelement.Hover();

                Actions builder = new Actions(driver);

                var folder = WebElementHelper.GetElementFilterByContent(driverWait, ".temparory_sub_menu_container li a span", "Folder");
                FrameworkUnitTestAssertion.AssertNotNull(folder, "Unable to find Folder action.");

                // The Folder entry is first asserted to exist. This script then clicks every
                // submenu span whose trimmed HTML is exactly "Folder".
                driver.ExecuteScript("$('.temparory_sub_menu_container li a span').filter(function(){return $.trim($(this).html())=='Folder'}).click()");
                var addFolderDialog = driverWait.GetElementByCssSelector("div.SubWindow");
                FrameworkUnitTestAssertion.AssertNotNull(addFolderDialog, "Fail : 'Add Folder' dialog not visible");

                var folderNameInput = driverWait.GetElementByCssSelector(".SubWindow [data-node-name='Add Folder'] [data-node-name='FolderName'] .field-value input");
                FrameworkUnitTestAssertion.AssertNotNull(folderNameInput, "Fail : 'Folder Name' dialog input element not visible.");
                // Reuses the existing folder's name; this duplicate is what should trigger the
                // validation message after saving.
                folderNameInput.SendKeys("Unit Tests");

                var rootFolderCheckbox = driverWait.GetElementByCssSelector(".ui-dialog .booleditor label");
                FrameworkUnitTestAssertion.AssertNotNull(rootFolderCheckbox, "Fail : Checkbox for root folder not found on add folder dialog.");
                WebElementHelper.ExecuteClickEvent(rootFolderCheckbox, driver);

                // Polls until at least one checkbox label in the dialog has the active class. Any
                // non-null string stops the wait, and null keeps polling.
                var isCheckboxChecked = driverWait.UntilWithoutTimeout((d) =>
                {
                    var jsDriver = d as IJavaScriptExecutor;
                    if (jsDriver != null)
                    {
                        var isChecked = Convert.ToString(jsDriver.ExecuteScript($"return $(\".ui-dialog .booleditor label.active\").length"));
                        if (Convert.ToInt32(isChecked) > 0)
                        {
                            return "closed";
                        }

                        return null;
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(isCheckboxChecked, $"Fail : 'Add At Root' checkbox is not checked after clicking on it.");

                var okButton = driverWait.GetElementByCssSelector($"[id*='btnSave']:visible");
                FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : Ok button not found on the 'Add Root Folder' dialog.");
                okButton.Click();

                // Passing requires only that a message dialog becomes visible after Save; its text
                // is not checked.
                var errorMessage = driverWait.GetElementByCssSelector(".dp-message-dialog:visible");
                FrameworkUnitTestAssertion.AssertNotNull(errorMessage, "Fail : Root folder with same name validation box not visible.");
            });
        }
        #endregion

    }
}
