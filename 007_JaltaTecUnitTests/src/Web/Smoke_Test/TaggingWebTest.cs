/*
 * Smoke tests for tags in the portal, run through WebTestRunner with a Selenium RemoteWebDriver
 * and a 60-second WebDriverWait. Both tests open a home page in folder view, call DeleteTag so the
 * run starts with no tag of that name, and then call CreateTag. CreateAndDeleteTags deletes the
 * tag again at the end. AddAndRemoveTagFromEntity instead opens a form entity and picks the new
 * tag from the entity's compact tag dropdown. CreateTag and DeleteTag both finish with a page
 * refresh and a spinner wait, so each later step sees a reloaded grid. Several steps repeat a
 * scripted click inside a wait until the page shows the expected change.
 */
extern alias dfw;
extern alias dfwv7;

using System;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Common.Action;
using JaltaTec.UnitTests.Web.PageModels.Designers;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Smoke_Test
{
    [FrameworkUnitTestCategory("Smoke Test")]
    [TestFixture]
    public class TaggingWebTest
    {
        /// <summary>
        /// TestFixtureSetUp runs once before the fixture's tests, so the Selenium configuration
        /// check happens before any browser is driven.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void CreateAndDeleteTags()
        {
            WebTestRunner.RunTest(driver =>
            {
                string tagName = "TestTag";
                // Every lookup in this test goes through this single wait object, so each lookup
                // may wait up to 60 seconds.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                HomePage homePage = new HomePage(driver, "4F1EBEEE-8FEB-4544-8671-61C0CFFED0C4", "Folder View");
                homePage.WaitUntilSpinnerGone();
                // DeleteTag does nothing when "TestTag" is not in the grid, so the first call only
                // clears a tag left over from an earlier run. The last call removes the tag this
                // run created.
                DeleteTag(waitableDriver, driver, tagName, homePage);
                CreateTag(waitableDriver, driver, tagName, homePage);
                DeleteTag(waitableDriver, driver, tagName, homePage);
            });
        }

        [Test]
        public void AddAndRemoveTagFromEntity()
        {
            WebTestRunner.RunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                HomePage homePage = new HomePage(driver, "4F1EBEEE-8FEB-4544-8671-61C0CFFED0C4", "Folder View");
                homePage.WaitUntilSpinnerGone();

                string tagName = "DummyTag";
                WebElementHelper.CheckVisibility(waitableDriver, "div.loading");
                DeleteTag(waitableDriver, driver, tagName, homePage);
                CreateTag(waitableDriver, driver, tagName, homePage);

                Actions builder = new Actions(driver);

                // Replaces homePage with a model of another page in "Tiles" mode. The Actions
                // builder created above is reused for every hover on this page.
                homePage = new HomePage(driver, "c7a2a4ae-297f-11e5-bf65-902b3460db21", "Tiles");
                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "SampleFormForTags");
              
                // finding drop down to select tag
                IWebElement compactTagContainer = waitableDriver.GetElementByCssSelector(".compact-tag-container:visible");
                dfw::TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(compactTagContainer,
                    "Fail : Compact Tag View panel not found on the entity");
                builder.MoveToElement(compactTagContainer).Perform();
                IWebElement dropdown = waitableDriver.GetElementByCssSelector(".compact-tag-container:visible .commondropdownArrowBg");
                dfw::TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(dropdown,
                    "Fail : 'Drop down of compact tag viewer not found'");

                builder.MoveToElement(dropdown).Perform();
                dropdown.Click();

                // Fidning compact tag drop down panel
                IWebElement compactTagDropdownParent = waitableDriver.UntilWithoutTimeout((d) => d.FindElement(By.CssSelector(".dp-compact-tags-layer")));
                IWebElement createdTagForDropdown = waitableDriver.GetElementByCssSelector(compactTagDropdownParent, ".dp-combobox-item:contains('DummyTag')");
                dfw::TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(createdTagForDropdown,
                    "Fail : Created 'TestTag' not found on compact tag dropdown list");

                // Scrolls the item into view before the hover and click, since items lower in the
                // dropdown list may lie outside its visible area.
                driver.ExecuteScript("arguments[0].scrollIntoView()",createdTagForDropdown);
                builder.MoveToElement(createdTagForDropdown).Perform();
                createdTagForDropdown.Click();

                // finding tag attached to the entity after clicking on created tag from dropdown list 
                IWebElement createdTagOnReportViewer = waitableDriver.GetElementByCssSelector("div[id^='item_']:contains('SampleFormForTags') .compact-tag-container .selected-tag-name:contains('" + tagName + "')");
                dfw::TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(createdTagOnReportViewer,
                    "Fail : Created tag was not attached to the designer entity.");
                
            });
        }
    
        /// <summary>
        /// Opens the Add New Tag dialog through the secondary 'All' action and its context menu,
        /// types tagName, waits for validation to clear, saves, and then checks that the tag
        /// appears in the reloaded grid. homePage must be the page whose action bar offers this
        /// menu, as both tests arrange before calling this method.
        /// </summary>
        private void CreateTag(WebDriverWait waitableDriver, OpenQA.Selenium.Remote.RemoteWebDriver driver, string tagName, HomePage homePage)
        {
            // Clicking on secondary primary action 'All' in the action bar
            PortalActionsBar portalActionsBar = new PortalActionsBar(homePage);
            portalActionsBar.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "All");

            // Clicking on add new action on report viewer
            ContextMenu contextMenu = new ContextMenu((RemoteWebDriver)driver);
            contextMenu.ClickOnAction("Add New Tag");

            // Finding team name input text box to provide input
            IWebElement addNewTagDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Add New Tag", true);
            IWebElement tagNameInputBox = waitableDriver.GetElementByCssSelector(addNewTagDialog, "input[name='EntityName']");
            dfw::TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(tagNameInputBox,
                "Fail : 'TagName' input box not found on the Add New Tag sub window");

            // Input tag name in the text box
            tagNameInputBox.SendKeys(tagName);
            tagNameInputBox.SendKeys(Keys.Tab);
            // The lambda returns "Closed" once no input under the Name label carries vi-bl-error.
            // A non-null result therefore means validation passed, and a null result is what the
            // assertion below reports as lingering validation.
            object nameValidationError=waitableDriver.UntilWithoutTimeout((d) =>
            {
                if (d is IJavaScriptExecutor jse)
                {
                    object validationErrorCount = jse.ExecuteScript(
                        $"return $(\"[data-label='Name'] input.vi-bl-error\").length");
                    if (Convert.ToInt32(validationErrorCount) == 0)
                    {
                        return "Closed";
                    }
                    else
                    {
                        return null;
                    }
                }

                return null;
            });
            dfw::TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(nameValidationError,
                "Fail : Validation is still present even after providing valid input tag name textbox.");

            // Clicking on OK button. If the tag is created with same we can assume that the tag name is created properly.
            IWebElement OkButton = SmokeTestHelper.GetElementUsingJquery(waitableDriver,
                "$('span.ui-dialog-title').closest('div.ui-dialog').find('[id*=\"btnSave_\"]')");
            dfw::TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(OkButton,
                $"Fail : 'OK' button not found on the Add New Tag subwndow to save created tag");
            OkButton.Click();
            WebElementHelper.DetectLoadingOverlay(waitableDriver, ".ui-dialog-content-overlay");

            // Till sub window closes click on OK button ( done to counter weekly performing click )
            object subWindowClosed = waitableDriver.UntilWithoutTimeout((d) =>
            {
                if (d is IJavaScriptExecutor jse)
                {
                    object countOfSubWindow = jse.ExecuteScript(
                        $"return $(\".ui-dialog .ui-dialog-title:contains('Add New Tag')\").length");
                    if (Convert.ToInt32(countOfSubWindow) > 0)
                    {
                        driver.ExecuteScript($"$(\"[id*='btnSave']\").click()");
                        return null;
                    }
                    else
                    {
                        return "closed";
                    }
                }

                return null;
            });
            dfw::TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(subWindowClosed,
                $"Fail : Add New Tag dialog does not get closed after clicking on OK button.");

            // The grid is reloaded before the lookup below, so the check sees the tag as saved
            // rather than any state left over from the dialog.
            homePage.TopBar.NavigationBar.RefreshPage();
            homePage.WaitUntilSpinnerGone();

            // Finding  create tag on the report viewer , 
            IWebElement createdTagOnReportViewer = waitableDriver.GetElementByCssSelector("div.ui-jqgrid-bdiv td[aria-describedby*='_entity_name_'] .GridAction:contains('" + tagName + "'):visible");
            dfw::TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(createdTagOnReportViewer, "Fail : Unable to find created tag on the report viewer");
        }

        /// <summary>
        /// Deletes tagName from the tag grid when it is present. The page is refreshed either way,
        /// so callers always get a reloaded page with the spinner gone.
        /// </summary>
        private void DeleteTag(WebDriverWait waitableDriver, OpenQA.Selenium.Remote.RemoteWebDriver driver, string tagName, HomePage homePage)
        {
            // Designer content panel is not enabled for Tags folder on portal
            // so for deleting tags we have to use report viewer part as action viewer 
            // so checking whether  what is loaded on the dashboard
            IWebElement reportViewerPart = waitableDriver.GetElementByCssSelector("#00614712-c614-4e46-91b8-61118e56033a div.ReportViewerPart");
            dfw::TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(reportViewerPart, "Fail : Report viewer part on 'Tag folder' folder view not loaded.");

            // Finding Tag in the report viewer
            // Checking whether tag is present or not in the report viewer is present (In case compile error situation  will be there)
            int shortcutCountOnGrid = Convert.ToInt32(driver.ExecuteScript($"return $(\"div.ui-jqgrid-bdiv td[aria-describedby*='_entity_name_'] .DefaultGridAction:contains('" + tagName + "')\").length"));
            if (shortcutCountOnGrid > 0)
            {
                IWebElement searchedTag = waitableDriver.GetElementByCssSelector("div.ui-jqgrid-bdiv td[aria-describedby*='_entity_name_'] .DefaultGridAction:contains('" + tagName + "'):visible");

                // Fetches the first cell whose trimmed text equals tagName, so that exact cell can
                // be scrolled into view.
                IWebElement scrolableSection = waitableDriver.GetElementByJavaScript(
                    $"return $(\"div.ui-jqgrid-bdiv td[aria-describedby*='_entity_name_'] .DefaultGridAction\").filter(function(){{return $.trim($(this).html())=='{tagName}'}})[0]"
                    , null, true, $"Unable to find tag on the report viewer.");

                // Scrolling till the item of which action description panel to be opened 
                waitableDriver.Until((d)=>
                {
                    ((IJavaScriptExecutor)d).ExecuteScript("arguments[0].scrollIntoView(false);",scrolableSection);
                    return true;
                });

                driver.ExecuteScript($"$('div.ui-jqgrid-bdiv td[aria-describedby*=\"entity_name\"] .DefaultGridAction').filter(function(){{return $.trim($(this).html())=='{tagName}'}}).click()");

                // Till entity get selected and action description panel opens click on the entity , done to handler weekly preforming click performed on the ui ( For which even the Add date item is not open for editing)  
                object entitySelected = waitableDriver.UntilWithoutTimeout((d) =>
                {
                    if (d is IJavaScriptExecutor jse)
                    {
                        object count = jse.ExecuteScript($"return $(\".verticalActionDescriptionDialog .reportDescriptionPreviewSub p span:contains('" + tagName + "'):visible\").length");
                        if (Convert.ToInt32(count) > 0)
                        {
                            return "closed";
                        }
                        else
                        {
                            driver.ExecuteScript($"$('div.ui-jqgrid-bdiv td[aria-describedby*=\"entity_name\"] .DefaultGridAction').filter(function(){{return $.trim($(this).html())=='" + tagName + "'}).click()");
                            return null;
                        }
                    }

                    return null;
                });
                dfw::TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(entitySelected,
                    $"Fail : Action Description Panel does not show {tagName} name on the description panel after clicking on it.");

                // Finding delete action on the action description panel
                IWebElement deleteAction = waitableDriver.GetElementByCssSelector(".reportPreviewActions .Menu li a span:contains('Delete Tag'):visible");
                dfw::TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(deleteAction,
                    "Fail : 'Delete Tag' action not found on acxtion description panel.");

                // Clicking on 'Delete Tag' action on the action description panel
                IWebElement deleteActionOnContextMenu = waitableDriver.UntilWithoutTimeout(d => ((IJavaScriptExecutor)d).ExecuteScript($"return $('.reportPreviewActions .Menu li a span').filter(function(){{return $.trim($(this).html())=='Delete Tag'}})[0]") as IWebElement);
                driver.ExecuteScript("$('.reportPreviewActions .Menu li a span').filter(function(){return $.trim($(this).html())=='Delete Tag'}).click()");

                // Checking whether 'Delete Tag' sub window is displayed after clicking on delete action or not
                IWebElement deleteTagSubWindow = waitableDriver.GetElementByCssSelector(".ui-dialog-title:contains('Delete Tag'):visible");
                dfw::TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(deleteTagSubWindow,
                    "Fail : Delete Tag is not displayed after clicking on Delete Tag action or unable to perform click on Delete Tag.");

                // Finding '0K' button on the delete tag sub window and click on that
                IWebElement yesButton = waitableDriver.GetElementByCssSelector("div.SubWindow .dp-dialog-buttonpane #btOK:visible");
                dfw::TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(yesButton, "Fail : Yes button not found on Delete tag sub window.");
                yesButton.Click();
            }

            homePage.TopBar.NavigationBar.RefreshPage();
            homePage.WaitUntilSpinnerGone();
        }

        /// <summary>
        /// Clicks the grid's reset icon after notifications are checked. The lookup only matches
        /// the icon while it carries the gridClearEnable class.
        /// </summary>
        private void ClickOnReset(WebDriverWait waitableDriver, OpenQA.Selenium.Remote.RemoteWebDriver driver)
        {
            IWebElement resetButton = waitableDriver.GetElementByCssSelector(".rvspHeaderActionButtons .gridClearEnable");
            dfw::TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(resetButton,
                "Fail : Reset icon does not get enabled after searching text on search box.");

            WebElementHelper.CheckNotification(waitableDriver, driver);
            resetButton.Click();
        }
    }
}
