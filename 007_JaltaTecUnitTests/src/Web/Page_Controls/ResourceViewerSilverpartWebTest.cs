/*
 * Drives a logged-in browser session through Selenium to check the resource viewer controls on a
 * test page. Each test builds a 60-second wait object, opens the page through
 * GoToResourceViewerPage, and then finds elements with CSS selectors or with jQuery scripts run in
 * the browser. The controls on the page are picked by position with :eq(n), and the interaction
 * tests use the one at index 2. The add-resource test uploads a document, checks that its title
 * shows up in a report grid, and then deletes it through the ORM by the EntityID read from that
 * grid row.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Document;
using TorveNor.Utilities.Data;


namespace JaltaTec.UnitTests.Web.Page_Controls
{
    [FrameworkUnitTestCategoryAttribute("Page Controls")]
    [TestFixture]
    public class ResourceViewerSilverpartWebTest
    {
        /// <summary>
        /// TestFixtureSetUp runs this once for the whole fixture, not once before each test.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void SimpleResourceViewerTest()
        {
            // Every step runs inside this callback, which receives the driver for the session that
            // has already logged in.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // The helper lookups below are extension methods called on this wait object, so
                // they all share its 60-second timeout.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // Go to resource viewer page.
                GoToResourceViewerPage(waitableDriver, driver);
                               
                // Check resource viewer silverpart visibility/enable
                CheckEnableAndVisibilityOfResourceViewerSilverpart(waitableDriver, driver, 0, "visible", 1); // Enable
                // Each call passes the control's index, its expected computed visibility and the
                // number of ControlOverlay divs it should contain; index 0 must report 'visible'
                // with one overlay, and index 1 must report 'collapse' with none.
                CheckEnableAndVisibilityOfResourceViewerSilverpart(waitableDriver, driver, 1, "collapse", 0); // Disable
                // Index 2 must be visible with no overlay, and the later tests use this control
                // for clicking and adding.
                CheckEnableAndVisibilityOfResourceViewerSilverpart(waitableDriver, driver, 2, "visible", 0); // Visible

            });
        }

        [Test()]
        private void AddResourceOnResourceViewer()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // Go to resource viewer page.
                GoToResourceViewerPage(waitableDriver, driver);

                // string.Format has no placeholders here, so the selector passes through unchanged
                // and :eq(2) picks the third control.
                IWebElement resourceViewerSilverpart = waitableDriver.GetElementByCssSelector(string.Format("div[data-component-name='ResourcesViewer']:eq(2)"), false); // Use silverpart which is in visible mode.
                FrameworkUnitTestAssertion.AssertNotNull((object)resourceViewerSilverpart, "Fail : The resource viewer silverpart not found on page.");

                // id^= matches any id that starts with btnAdd_, so whatever suffix follows the
                // prefix does not matter.
                IWebElement btnAdd = waitableDriver.GetElementByCssSelector("div[data-component-name='ResourcesViewer']:eq(2) input[id^='btnAdd_']", false);
                FrameworkUnitTestAssertion.AssertNotNull(btnAdd, "Fail : Unable to find add button on resource viewer silverpart.");
                btnAdd.Click();

                // Check if add document dialog is opened or not. 
                IWebElement addResourceDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Add Document", true);

                // Enter document name.
                IWebElement titleInputForAddDocumentDialog = waitableDriver.GetElementById("action_CurrentAnswer_Title", false);
                FrameworkUnitTestAssertion.AssertNotNull(titleInputForAddDocumentDialog, "Fail: Unable to find input title text box on add doucument dialog.");
                // This exact title is compared later with the text of the grid link, so the two
                // strings must stay identical.
                titleInputForAddDocumentDialog.SendKeys("Sample Text File");

                // Drag and drop file.
                WebElementHelper.DragAndDropFile(driver, addResourceDialog, @"c:\sample.txt", 0, 0);

                // Click on ok button.
                IWebElement btnOk = waitableDriver.GetElementByCssSelector(".dp-dialog-buttonpane  #btOK", false);
                FrameworkUnitTestAssertion.AssertNotNull(btnOk, "Fail: Ok button not found on add document dialog.");
                btnOk.Click();

                // Click on refresh button to see added resource.
                WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "Tiles");
                // The Tiles page is clicked and div.loading is checked before the grid is read, so
                // the grid is not read in the middle of a reload.
                WebElementHelper.CheckVisibility(waitableDriver, "div.loading");

                // Check if resource is added or not.
                IWebElement addedResourceDocument = driver.ExecuteScript("return $('table[id^=\"reportGrid_\"] td[aria-describedby*=\"entity_type_short_name\"]:contains(\"Document\")').parent().find('a.GridAction')[0]") as IWebElement; // Get added entity in Document Folder
                // The script returns the first GridAction link in a grid row whose type column
                // contains 'Document'. If no row matches, [0] is undefined, the 'as' cast gives
                // null and this assertion fails.
                FrameworkUnitTestAssertion.AssertNotNull((object)addedResourceDocument, "Fail : Unable to add resource on resource viewer silverpart, added resource doucment not found on designer view.");
                string nameOfResourceDocument = addedResourceDocument.Text;
                // Equals is an exact, case-sensitive match, so extra whitespace in the link text
                // fails the test.
                FrameworkUnitTestAssertion.Assert(nameOfResourceDocument.Equals("Sample Text File"), string.Format("Fail : Resource name does not matched. Expected resource name is 'Sample Text File' and actual is '{0}'.", nameOfResourceDocument));

                // Delete added resource
                DeleteAddedResource(driver);
            });
        }

        [Test]
        public void ReportEntityActionOnResourceViewer()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // Go to resource viewer page.
                GoToResourceViewerPage(waitableDriver, driver);

                IWebElement resourceViewerSilverpart = waitableDriver.GetElementByCssSelector(string.Format("div[data-component-name='ResourcesViewer']:eq(2)"), false); // Use silverpart which is in visible mode.
                FrameworkUnitTestAssertion.AssertNotNull((object)resourceViewerSilverpart, "Fail : The resource viewer silverpart not found on page.");

                // The selector is scoped to the third control so that details from the other two
                // controls are not matched.
                IWebElement resourceViewerDetails = waitableDriver.GetElementByCssSelector("div[data-component-name='ResourcesViewer']:eq(2) div.divResourseViewerDetails", false); // Get resource viewer details.
                FrameworkUnitTestAssertion.AssertNotNull(resourceViewerDetails, "Fail : Unable to find resource viewer details on resource viewer silverpart.");

                IWebElement adminEntity = waitableDriver.GetElementByCssSelector("div[data-component-name='ResourcesViewer']:eq(2) ", false);// Get administrator entity.
                FrameworkUnitTestAssertion.AssertNotNull(adminEntity, "Fail : Unable to find admin entity on resource viewer details of resource viewer silverpart.");

                // Click on admin entity
                driver.ExecuteScript("$(\"div[data-component-name='ResourcesViewer']:eq(2) div[entityid = 'ADMINISTRATOR ACCOUNT']\").parent().click()");
                // The action menu is looked for only after the script has clicked the parent of
                // the administrator entity's div.
                IWebElement actionMenu = waitableDriver.GetElementByCssSelector("ul.menu-holder-base", false);
                FrameworkUnitTestAssertion.AssertNotNull(actionMenu, "Fail : Action menu does not appeared after clicked on admin entity of resource viewer details.");

                // Check if action menu item appeared or not.
                IWebElement actionMenuItem = waitableDriver.GetElementByCssSelector("ul.menu-holder-base li a span:contains('Edit Account')", false);
                // :contains matches on a substring of the span text, so any label that includes
                // 'Edit Account' passes.
                FrameworkUnitTestAssertion.AssertNotNull(actionMenuItem, "Fail : Unable to find 'Edit Account' on opened action list menu.");
            });
        }
    
        /// <summary>
        /// The order matters: first the folder path, then the page link, then the wait on the
        /// loading overlay. If a test reads elements before this returns, it can see a page that
        /// has not finished loading.
        /// </summary>
        private void GoToResourceViewerPage(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            // Go to Unit Tests -> UI Testing -> Page Controls
            FolderTreeCommandHandler folderTree = new FolderTreeCommandHandler(driver);
            folderTree.Expand("Unit Tests").Expand("UI Testing").Click("Page Controls").Execute();
            WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "ResourceViewerPage"); // Go to resource viewer page.

            // Detect if page is loaded or not.
            WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");
        }

        /// <summary>
        /// indexValue chooses the control by position, visibilityValue is the computed CSS
        /// visibility it must have, and expectedOverlayLength is how many ControlOverlay divs it
        /// must contain.
        /// </summary>
        private void CheckEnableAndVisibilityOfResourceViewerSilverpart(WebDriverWait waitableDriver, RemoteWebDriver driver, int indexValue, string visibilityValue, int expectedOverlayLength)
        {
            IWebElement resourceViewerSilverpart = waitableDriver.GetElementByCssSelector(string.Format("div[data-component-name='ResourcesViewer']:eq({0})", indexValue), false);

            // Check if resource viewer silverpart is present.
            FrameworkUnitTestAssertion.AssertNotNull((object)resourceViewerSilverpart, "Fail : The resource viewer silverpart not found on page.");

            // Check visibility of resource viewer silverpart.
            string visibility = resourceViewerSilverpart.GetCssValue("visibility");
            // The computed style string is compared as it is, so a control that reports 'hidden'
            // does not satisfy an expected 'collapse'.
            FrameworkUnitTestAssertion.Assert(visibility.Equals(visibilityValue), string.Format("Fail : Visibility value of resource viewer silverpart does not matched. The actual value of visibility is '{0}' and expected is '{1}'.", visibility, visibilityValue));

            // Check that resource viewer silverpart is enable or disable.
            object resourceViewerSilverpartEnability = driver.ExecuteScript(string.Format("return $('div[data-component-name=\"ResourcesViewer\"]:eq({0}) div.ControlOverlay').length", indexValue));
            // The script returns a jQuery length. Convert.ToInt32 turns the number boxed by the
            // driver into an int so it can be compared with the expected count.
            int enabilityOfResourceViewerSilverpart = Convert.ToInt32(resourceViewerSilverpartEnability);
            // For example, an enabled control expected with one overlay fails here if the script
            // counts zero or two.
            FrameworkUnitTestAssertion.Assert(enabilityOfResourceViewerSilverpart.Equals(expectedOverlayLength), string.Format("Fail : The resource viewer silverpart either enable or disable. Its actual overlay length is '{0}' and expected overlay length is '{1}'.", enabilityOfResourceViewerSilverpart, expectedOverlayLength));
        }

        private void DeleteAddedResource(RemoteWebDriver driver)
        {
            // jQuery .text() joins the text of every matched actions cell, and 'as string' gives
            // null when the script result is not a string.
            string jObject = driver.ExecuteScript("return $('table[id^=\"reportGrid_\"] td[aria-describedby*=\"entity_type_short_name\"]:contains(\"Document\")').parent().find('td[aria-describedby*=\"_actions\"]').text()") as string; // Get added entity in Document Folder
            string entityId = !string.IsNullOrWhiteSpace(jObject) ? jObject.GetValueByName("EntityID") : ""; // Get EntityID : It will null or empty for following scenario (when multiple manual/auto tests are running and compete with each other then unable to produce result).
            // Cleanup is skipped when no id was found, so a missing grid row does not make the
            // test fail at this point.
            if (!string.IsNullOrEmpty(entityId))
            {
                ORM<Document> doc = new ORM<Document>();
                doc.Delete(entityId, true);
            }
        }
    }
}
