/*
 * Renames a page inside the "Simple Form Test" folder on the mobile web UI, then renames it back,
 * checking the "Set Name and Description" form both times. After the one-time Selenium
 * configuration check, the test opens "Unit Tests" and opens the template folder in folder view.
 * It selects the page by its entity id and submits the form with "PageTesting". It then refreshes,
 * selects the same entity id again and submits "Test-Page", the name the failure messages use for
 * it. Every step uses one 60-second WebDriverWait, so each lookup relies on the page state the
 * previous step left.
 */
namespace JaltaTec.UnitTests.Web.Mobile
{
    using System;
    using System.Threading;

    using JaltaTec.UnitTests.Web.Extenders;

    using NUnit.Framework;

    using OpenQA.Selenium;
    using OpenQA.Selenium.Remote;
    using OpenQA.Selenium.Support.UI;
    using TorveNor.Utilities.FrameworkUnitTests;

    [TestFixture]
    public class MobileGetStringGoToFolderActionTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// GetStringActionGoToFolderActionTest Test Case
        /// </summary>
        [Test]
        public void ChangePageName()
        {
            WebTestRunner.RunMobileTest(driver =>
            {
                WebDriverWait wait;
                // This instance sets the default timeout for every lookup below, and each helper
                // receives this same wait.
                wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                var menu = new MobileFolderTreeCommandHandler(wait);
                menu.ClickOnFolderContainer();

                //Check Search Element
                MobileHelper.AssertSearchElement(wait);

                //Navigate to Expected Folder
                menu.Click("Unit Tests")
                    .Execute();

                //locate and Assert Simple Form Test Template Folder
                var templateFolder = WebDriverExtender.GetElementByCssSelector(wait, "[data-entity-id='c7a2a4ae-297f-11e5-bf65-902b3460db21']");
                FrameworkUnitTestAssertion.AssertNotNull(templateFolder, "Fail : 'Simple Form Test' folder not found");
                templateFolder.Click();
                //Assert Action and Subaction
                MobileHelper.AssertAndClickFolderAction(wait, "Open");
                // "Open Folder View" makes this folder the current view, and the header check
                // below expects its title to read "SimpleFormTest".
                MobileHelper.AssertAndClickFolderSubAction(wait, "Open Folder View");
                //Wait Untill Main Page Get Display
                MobileHelper.WaitUntilMainPageIsDisplayed(wait);

                //assert the header Title of Page
                MobileHelper.AssertHeaderTitleOfRunEntity(wait, "SimpleFormTest");

                //Locate and Assert Test-Page
                var testPage = WebDriverExtender.GetElementByCssSelector(wait, "[data-entity-id='b0409e5f-f820-456b-b44b-aa8e8db89e2d']");
                FrameworkUnitTestAssertion.AssertNotNull(testPage, "Fail : 'Test-Page' not found");
                testPage.Click();
                //Assert Action and Subaction
                MobileHelper.AssertAndClickFolderAction(wait, "Edit");
                MobileHelper.AssertAndClickFolderSubAction(wait, "Set Name and Description");
                //Wait for Page to Display
                MobileHelper.WaitForPageToDisplayAfterClickingAction(wait);
                //Assert and Locate Inputfield
                var nameLabel = WebDriverExtender.GetElementByCssSelector(wait, "div.addsection-leftDiv:contains('Name')");
                FrameworkUnitTestAssertion.AssertNotNull(nameLabel, "Fail : 'Name' label not found");
                var nameInputField = WebDriverExtender.GetElementByCssSelector(wait, "div[class^=addsection] input:visible");
                FrameworkUnitTestAssertion.AssertNotNull(nameInputField, "Fail : 'Name' do not match");
                // The same visible-input selector is looked up twice. The second result is the
                // element that gets cleared and typed into.
                var nameInputFields = WebDriverExtender.GetElementByCssSelector(wait, "div[class^=addsection] input:visible");
                FrameworkUnitTestAssertion.AssertNotNull(nameInputFields, "Fail : 'Name' do not match");
                //Clear the Inputboxes
                nameInputFields.Clear();
                //Write the Name
                nameInputFields.SendKeys("PageTesting");
                //Locate and Assert OkButton
                var okBtn = WebDriverExtender.GetElementById(wait, "btOK");
                FrameworkUnitTestAssertion.AssertNotNull(okBtn, "Fail : 'OK' button not found");
                // Submits "PageTesting" as the new name. The main-page wait and refresh that
                // follow load the renamed list before the page is looked up again.
                okBtn.Click();
                //Wait Untill Main Page Get Display
                MobileHelper.WaitUntilMainPageIsDisplayed(wait);
                //Refresh the Page
                MobileHelper.RefreshPage(wait);

                //Asssert and Locate GetTitleAndDescriptionAction
                var getTitleAndDescriptionForm = WebDriverExtender.UntilWithoutTimeout(wait, d => d.FindElement(By.CssSelector("[data-entity-id='b0409e5f-f820-456b-b44b-aa8e8db89e2d']")));
                FrameworkUnitTestAssertion.AssertNotNull(getTitleAndDescriptionForm, "Fail : 'GetTitleAndDescriptionForm' not found");
                getTitleAndDescriptionForm.Click();
                // Waits for the action panel to carry the ui-panel-open class. A driver that
                // cannot run script yields false, so the wait keeps polling.
                wait.UntilWithoutTimeout(d =>
                {
                    var javaScriptExecutor = d as IJavaScriptExecutor;
                    return javaScriptExecutor != null ? (bool)javaScriptExecutor.ExecuteScript(string.Format(@"return $('#actions').hasClass('ui-panel-open')")) : false;
                });
                // To overcome the delay in displaying of action panel
                Thread.Sleep(TimeSpan.FromSeconds(1));

                //Assert Action 
                MobileHelper.AssertAndClickFolderAction(wait, "Edit");
                //Assert SubAction Set Name and Description
                MobileHelper.AssertAndClickFolderSubAction(wait, "Set Name and Description");
                //Wait for Page to Display
                MobileHelper.WaitForPageToDisplayAfterClickingAction(wait);
                //Assert and Locate Inputfield'
                nameLabel = WebDriverExtender.GetElementByCssSelector(wait, "div.addsection-leftDiv:contains('Name')");
                FrameworkUnitTestAssertion.AssertNotNull(nameLabel, "Fail : 'Name' label not found");
                // The second pass repeats the form lookups of the first rename before typing the
                // restored name.
                nameInputField = WebDriverExtender.GetElementByCssSelector(wait, "div[class^=addsection] input:visible");
                FrameworkUnitTestAssertion.AssertNotNull(nameInputField, "Fail : 'Name' do not match");
                nameInputFields = WebDriverExtender.GetElementByCssSelector(wait, "div[class^=addsection] input:visible");
                // Clear must run before SendKeys, because SendKeys appends. Without it, a field
                // still holding the earlier name would get "Test-Page" added to its end.
                FrameworkUnitTestAssertion.AssertNotNull(nameInputFields, "Fail : 'Name' do not match");
                //Clear the Inputboxes
                nameInputFields.Clear();
                //Write the Name
                nameInputFields.SendKeys("Test-Page");
                //Locate and Assert OkButton
                okBtn = WebDriverExtender.GetElementById(wait, "btOK");
                FrameworkUnitTestAssertion.AssertNotNull(okBtn, "Fail : 'OK' button not found");
                // Submits "Test-Page" back as the page name.
                okBtn.Click();
                //Wait Untill Main Page Get Display
                MobileHelper.WaitUntilMainPageIsDisplayed(wait);
                // Reloads the folder view after the second rename, as was done after the first.
                MobileHelper.RefreshPage(wait);

            });
        }
    }
}
