/*
 * Mobile UI test that opens the Run Flow action on an entity in the SimpleFlowTest folder and
 * cancels it with the No button. It then navigates back to My Home, opens a test assignment and
 * removes one account from it through the Change Assignment folder action. All steps share one 60
 * second WebDriverWait and the MobileHelper routines. Page changes are detected by polling jQuery
 * hasClass checks through IJavaScriptExecutor. The steps are strictly ordered, because each click
 * acts on the page or panel the previous one opened.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using NUnit.Framework;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.Mobile
{
    [TestFixture]
    public class MobileRemoveObjectMultiSelectionAction
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void RemoveAssignment()
        {
            WebTestRunner.RunMobileTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60.0));

                var folderTree = new MobileFolderTreeCommandHandler(waitableDriver);

                folderTree.ClickOnFolderContainer();

                MobileHelper.AssertSearchElement(waitableDriver);

                folderTree.Expand("Unit Tests").
                          Expand("UI Testing").Click("SimpleFlowTest").Execute();

                // Identifier passed to AssertAndClickOnEntity to choose the entity the actions are
                // run on.
                string target = "984494fa-467c-11e5-9072-005056c00008";

                MobileHelper.AssertAndClickOnEntity(waitableDriver, target);

                MobileHelper.WaitUntilActionPanelGetOpen(waitableDriver, "actions");

                MobileHelper.AssertAndClickOnRunActionOfEntity(waitableDriver, "Run Flow");

                // Polls until #action-page has ui-page-active; jQuery's hasClass returns a
                // boolean, so the cast holds, and a driver without script support yields false, so
                // the wait keeps going.
                waitableDriver.UntilWithoutTimeout<bool>(d =>
                {
                    var jse = d as IJavaScriptExecutor;

                    if (jse != null)
                    {
                        var isActionPageOpen = (bool)jse.ExecuteScript(string.Format("return $('#action-page').hasClass('ui-page-active')"));
                        return isActionPageOpen;
                    }

                    return false;
                });

                MobileHelper.AssertHeaderTitleOfRunEntity(waitableDriver, "Run Flow");

                // The cancel button is found by an exact element id that contains a fixed
                // identifier, so the test depends on that id in the page.
                var noButton = waitableDriver.GetElementById("cancelButton_757d9579-95f8-440b-bb8b-0fc224a9829f");

                FrameworkUnitTestAssertion.AssertNotNull(noButton, "Fail : 'NO Button' not found");

                noButton.Click();

                FrameworkUnitTestAssertion.AssertNotNull(noButton, "Fail : 'No Button' not clickable");

                MobileHelper.WaitUntilMainPageIsDisplayed(waitableDriver);

                // Opening the folder panel and pressing back twice goes up through Unit Tests to
                // the root level, where the search element and the My Home link are shown.
                MobileHelper.CheckAndClickFolderButton(waitableDriver);

                MobileHelper.WaitUntilLeftFolderPanelGetOpen(waitableDriver, "folder");

                MobileHelper.ClickonBackButton(waitableDriver);

                MobileHelper.AssertExpandedFolderElement(waitableDriver, "Unit Tests");

                MobileHelper.ClickonBackButton(waitableDriver);

                MobileHelper.AssertSearchElement(waitableDriver);

                var myhomeFolder = waitableDriver.GetElementByCssSelector("[data-folder-name='My Home']");

                FrameworkUnitTestAssertion.AssertNotNull(myhomeFolder, "Fail : 'My Home' not found");

                myhomeFolder.Click();

                MobileHelper.WaitUntilLeftFolderPanelIsClosed(waitableDriver, "folder");

                // Reloads the page after the panel closes, before searching for the assignment row
                // in My Home.
                MobileHelper.RefreshPage(waitableDriver);

                // :contains is a jQuery selector that matches any row whose text includes this
                // substring, not only an exact match.
                var assignment = waitableDriver.GetElementByCssSelector("a.text-report-row:contains('Assignment Name: TestAssignment State')");

                FrameworkUnitTestAssertion.AssertNotNull(assignment, "FAil : 'Test Assignment' not found");

                assignment.Click();

                MobileHelper.AssertAndClickFolderAction(waitableDriver, "Change Assignment");

                MobileHelper.AssertAndClickFolderSubAction(waitableDriver, "Remove Assignments");

                // The Remove Assignments page is detected by the action-Page-CNT class on
                // #Page-CNT-action-mob instead of ui-page-active.
                waitableDriver.UntilWithoutTimeout<bool>(d =>
                {
                    var jse = d as IJavaScriptExecutor;

                    if (jse != null)
                    {
                        var isActionPageOpen = (bool)jse.ExecuteScript(string.Format("return $('#Page-CNT-action-mob').hasClass('action-Page-CNT')"));
                        return isActionPageOpen;
                    }

                    return false;
                });

                MobileHelper.AssertHeaderTitleOfRunEntity(waitableDriver, "Remove Assignments");

                // The checkbox is chosen by its account label text; clicking it selects that
                // account before OK is pressed.
                var checkBox = waitableDriver.GetElementByCssSelector("div.checkbox:contains('Account: admin@vendor.example')");

                FrameworkUnitTestAssertion.AssertNotNull(checkBox, "Fail : 'CheckBox' not found");

                checkBox.Click();

                var removeButton = waitableDriver.GetElementById("btOK");

                FrameworkUnitTestAssertion.AssertNotNull(removeButton, "Fail : 'Remove Button' not found");

                removeButton.Click();

                // #main-page becoming active again shows the removal finished and returned to the
                // main page, whose header is then checked.
                waitableDriver.UntilWithoutTimeout<bool>(d =>
                {
                    var jse = d as IJavaScriptExecutor;

                    if (jse != null)
                    {
                        var isActionPageOpen = (bool)jse.ExecuteScript(string.Format("return $('#main-page').hasClass('ui-page-active')"));
                        return isActionPageOpen;
                    }

                    return false;
                });

                MobileHelper.AssertHeaderTitleOfRunEntity(waitableDriver, "My Home");

                MobileHelper.RefreshPage(waitableDriver);
            });
        }
    }
}
