/*
 * Smoke tests for the designer "Tiles" page and for tagging through the "Folder View" report
 * viewer, each run inside WebTestRunner.RunTest with a 60-second WebDriverWait. The filter tests
 * click a type label in the designer filter table, wait until an entity of another type stops
 * showing, check the title of the first matching item, and count the items left. The sort tests
 * reuse that filtering, then check the order of the displayed items. The tag test adds a "Main
 * Flow" tag to three grid rows, checks that the designer filter finds four tagged items, and then
 * removes the tag from the same three rows. Most of the private helpers check page state through
 * jQuery snippets run with ExecuteScript.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Report;

namespace JaltaTec.UnitTests.Web.Page_Controls {
    /// <summary>
    /// Puts every test in this fixture into the "Smoke Test" / "Designer View" category of the
    /// framework's test categorisation.
    /// </summary>
    [FrameworkUnitTestCategory("Smoke Test", "Designer View")]
    [TestFixture]
    public class DesignerPageFilterTest {

        
        /// <summary>
        /// NUnit runs this once before any test in the fixture, so the tests stop early when
        /// Selenium is not configured.
        /// </summary>
        [OneTimeSetUp]
        public void Init() {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        

        /// <summary>
        /// Filters by "Flow", expects "Account Group Data Report" to disappear and
        /// "AdvancedMaskedFlow" to be the first flow item, then expects exactly 4 details bars
        /// containing "Flow".
        /// </summary>
        [Test]
        public void FilterFlow()
        {
            // Every test works inside the RunTest callback and receives the driver from it. The
            // same driver and a wait built on it are handed to the helpers below.
            WebTestRunner.RunTest(driver =>
            {
                
                // The helpers poll with this 60-second wait. A new one is built in each test
                // because each test gets its own driver.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                //Going to the designer page.
                GoToDesignerPageFolder(waitableDriver, driver, "Flow");

                //Waiting till non filtered entity disappears from designer page.    
                WaitTillNonFilteredEntityDisappear(waitableDriver, "Account Group Data Report", "AdvancedMaskedFlow", "Flow");

                //Getting filtered designer item count and assert with expected count.
                AssertFilteredDesignerItemCount(driver, "Flow", 4);
            });
        }

        /// <summary>
        /// Same steps as FilterFlow with the "Report" label. A form title has to vanish, "Account
        /// Group Data Report" has to come first, and 3 report items are expected.
        /// </summary>
        [Test]
        public void FilterReport() {
            WebTestRunner.RunTest(driver =>
            {

                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                //Going to the designer page.
                GoToDesignerPageFolder(waitableDriver, driver, "Report");

                //Waiting till non filtered entity disappears from designer page.    
                WaitTillNonFilteredEntityDisappear(waitableDriver, "Advanced Masked Form", "Account Group Data Report", "Report");

                //Getting filtered designer item count and assert with expected count.
                AssertFilteredDesignerItemCount(driver, "Report", 3);
            });
        }

        /// <summary>
        /// With the "Sync" label, "Advanced Masked Form" has to vanish, the first sync item must be
        /// titled "Simple Test Flow", and 2 items are expected.
        /// </summary>
        [Test]
        public void FilterSyncEntity() {
            WebTestRunner.RunTest(driver =>
            {
                
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                //Going to the designer page.
                GoToDesignerPageFolder(waitableDriver, driver, "Sync");

                //Waiting till non filtered entity disappears from designer page.    
                WaitTillNonFilteredEntityDisappear(waitableDriver, "Advanced Masked Form", "Simple Test Flow", "Sync");

                //Getting filtered designer item count and assert with expected count.
                AssertFilteredDesignerItemCount(driver, "Sync", 2);
            });
        }

        /// <summary>
        /// All assertions live in FilterFormAndReportEntity: 3 forms after the Form filter, then 6
        /// items in total once Report is also selected.
        /// </summary>
        [Test]
        public void FilterDataByMultipleEntity() {
            WebTestRunner.RunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FilterFormAndReportEntity(waitableDriver, driver);
            });
        }

        /// <summary>
        /// Depends on FilterFormAndReportEntity leaving 3 forms and 3 reports on the page, because
        /// AssertSortedDesignerItemsByType expects Form at indexes 0–2 and Report from index 3 on.
        /// </summary>
        [Test]
        public void SortByType() {
            WebTestRunner.RunTest(driver =>
            {

                // The type sort is chosen after the filter step. The wait then polls until the
                // first item's details text stops being exactly "Report", and only after that is
                // the order checked.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                
                //Filtering Form and report type entity on the designer page.
                FilterFormAndReportEntity(waitableDriver, driver);

                //Clicking on 'Type' sorting type from the dropdown.
                ClickOnSortingType(waitableDriver, "Type");

                //Waiting while designer item sorting by specified entity type.
                WaitTillDesignerItemSortBySpecifiedType(waitableDriver, "Report");

                //Asserting that designer items are sorted properly by entity type.
                AssertSortedDesignerItemsByType(waitableDriver, driver);
            });
        }

        /// <summary>
        /// Only the Report filter is applied, with no sort option clicked. The three report titles
        /// must then appear in exactly the listed order.
        /// </summary>
        [Test]
        public void SortByName()
        {
            WebTestRunner.RunTest(driver =>
            {
                // The expected array must list every title that the container's div.designerTitle
                // elements yield. SequenceEqual fails on any extra or missing title as well as on
                // a wrong order.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                //Selecting 'Report' filter on the designer filter table.
                GoToDesignerPageFolder(waitableDriver, driver, "Report");

                //Waiting till non "Report" entity disappears from the designer page.
                WaitTillNonFilteredEntityDisappear(waitableDriver, "Advanced Masked Form", "Account Group Data Report", "Report");
                
                //Defining expecting designer item titles to assert with actual designer item titles.
                string[] expectedArrangeDesignerItemTitle = { "Account Group Data Report", "PagingReport", "Simple Account Report" };

                //Asserting that designer item sorted properly by title.
                AssertSortedDesignerItemByName(waitableDriver, driver, expectedArrangeDesignerItemTitle);
            });
        }

        /// <summary>
        /// Adds a tag, verifies it, and removes it again, in that order. The first half leaves
        /// "Main Flow" on rows 1, 3 and 5, and the second half relies on reselecting those same
        /// rows so the close icon removes that tag.
        /// </summary>
        [Test]
        public void ManageTagActionTest() {
            WebTestRunner.RunTest(driver => {
                //Initialize Webdriver wait - 60 seconds
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // The page model is built for the "Folder View" page. GoToDesignerPageFolder uses
                // the same identifier string with "Tiles".
                HomePage homePage = new HomePage(driver, "a992c9f0-450e-11e6-b239-902b34b80ee3", "Folder View");
                // Waits up to 5 seconds for the portal spinner before the report viewer component
                // is looked up.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // The component is looked up by this identifier string. The same string is used
                // again after the test returns from the Tiles page.
                var reportViewer = homePage.GetComponentByID<ReportViewerPart>("00614712-c614-4e46-91b8-61118e56033a");
                // GoToManageTagDialog selects rows through GridView, so the viewer is put into
                // grid mode and its spinner awaited first.
                reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportViewer.ReportViewer.WaitUntilSpinnerGone();
                // Allows 5 for the data check. Without loaded rows, the multi-select clicks on
                // rows 1, 3 and 5 would have nothing to act on.
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsDataLoaded(5), "Fail:Report data is not loaded on folderView's report viewer");
                // Returns with three rows selected and the "Manage Tags 3/3" dialog showing a
                // compact tag container.
                GoToManageTagDialog(waitableDriver, driver, reportViewer);

                // The helper returns nothing, so the dialog is looked up again by its title to
                // scope the element searches that follow.
                var manageTagDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Manage Tags 3/3");
                // Searching within the dialog element keeps the lookup to this dialog's compact
                // tag container only.
                var cmpactTagWithoutSelectedTags = waitableDriver.GetElementByCssSelector(manageTagDialog, ".compact-tag-container .compact-tag-dropdown-arrow");
                FrameworkUnitTestAssertion.AssertNotNull(cmpactTagWithoutSelectedTags, "Fail: Dropdown arrow on compact tag element does not visible.");

                // A fixed one-second pause before the scripted events. These run at once and do no
                // waiting of their own.
                Thread.Sleep(TimeSpan.FromSeconds(1));
                // jQuery finds the dialog through the span whose text contains the title, then
                // triggers mouseover and click on the dropdown arrow inside it. The events come
                // from script, not from WebDriver input.
                driver.ExecuteScript("$('span:contains(Manage Tags 3/3)').closest('.ui-dialog').find('.compact-tag-container .compact-tag-dropdown-arrow').mouseover()");
                driver.ExecuteScript("$('span:contains(Manage Tags 3/3)').closest('.ui-dialog').find('.compact-tag-container .compact-tag-dropdown-arrow').click()");

                // The :visible pseudo-class is jQuery syntax. The lookup only succeeds once the
                // dropdown layer's list is actually shown.
                var tagDropDownList = waitableDriver.GetElementByCssSelector(".dp-compact-tags-layer ul:visible");
                FrameworkUnitTestAssertion.AssertNotNull(tagDropDownList, "Fail: Compact tag dropdown list does not visible after clicked on the dropdown arrow of compact tag.");
                // The script returns the first list item whose trimmed text equals "Main Flow"
                // exactly, so "Main Flow 2" would not match. The lambda yields null until such an
                // element exists.
                var mainFlowTag = waitableDriver.UntilWithoutTimeout(d => (d as IJavaScriptExecutor)?.ExecuteScript(string.Format("return $('.dp-compact-tags-layer ul li').filter(function(){{return $.trim($(this).text())=='{0}'}})[0]", "Main Flow")) as IWebElement);
                FrameworkUnitTestAssertion.AssertNotNull(mainFlowTag, "Fail: Main Flow tag does not found in the compact tag dropdown list.");

                // The tag item is clicked through jQuery on the same list items that the preceding
                // lookup filtered.
                driver.ExecuteScript("$('.dp-compact-tags-layer ul li').filter(function(){{return $.trim($(this).text())=='Main Flow'}}).click()");
                // Confirms the selection took effect: a visible selected-tag-name in the compact
                // container must contain "Main Flow".
                var selectedTag = waitableDriver.GetElementByCssSelector(".compact-tag-container .selected-tag-name:contains(Main Flow):visible");
                FrameworkUnitTestAssertion.AssertNotNull(selectedTag, "Fail : Main Flow tag does not visible on the compact tag after selecting it.");

                // "#btOK" is searched inside the dialog element, not the whole page.
                var manageTagOKBTN = waitableDriver.GetElementByCssSelector(manageTagDialog, "#btOK");
                FrameworkUnitTestAssertion.AssertNotNull(manageTagOKBTN, "Fail : Manage tag ok button does not found on the manage tag dialog.");
                manageTagOKBTN.Click();

                // Switches to the Tiles page and waits for "#loading-overlay" before looking for
                // the designer filter table.
                WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "Tiles");
                WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");
                var designerFilterTable = waitableDriver.GetElementByCssSelector(".DesignerFilterTable");
                FrameworkUnitTestAssertion.AssertNotNull(designerFilterTable, "Fail : Designer filter table not found on designer page.");
                
                // Filter labels have ids of the form "Label_<name>_…". A tag name can be used just
                // like a type name here, so the "Main Flow" label filters by the tag.
                var filterStatesForMainFlowTag = waitableDriver.GetElementByCssSelector(string.Format("label[id^='Label_{0}_']", "Main Flow"));
                FrameworkUnitTestAssertion.AssertNotNull(filterStatesForMainFlowTag, string.Format("Fail : '{0}' filter not found on designer filter table.", "Main Flow"));
                filterStatesForMainFlowTag.Click();
                //Waiting till non filtered entity disappears from designer page.
                var nonFilteredEntityTitleForTag = waitableDriver.UntilWithoutTimeout(d => d is IJavaScriptExecutor executor ? (Convert.ToInt32(executor.ExecuteScript(string.Format("return $('tr.designerItemTitleBar:contains(\"{0}\"):visible').length", "DataFlowTestForm"))) == 0 ? "Designer items filter properly." : null) : null);
                FrameworkUnitTestAssertion.AssertNotNull(nonFilteredEntityTitleForTag, string.Format("Fail : Designer items not filter properly. Non filter entity '{0}' still visible on designer page.", "DataFlowTestForm"));

                //Assert seleniumn found the 4 group of flow entities.
                int noOfTimeMainTagPresentOnDesigner = Convert.ToInt32(driver.ExecuteScript(string.Format("return $('.compact-tag-container .selected-tag-name:contains(Main Flow)').length")));
                FrameworkUnitTestAssertion.Assert(noOfTimeMainTagPresentOnDesigner.Equals(4), string.Format("Fail : Filtered designer item count does not matched. Expected is '4' and actual is '{0}'.", noOfTimeMainTagPresentOnDesigner));
                
                // Goes back to Folder View. The report viewer is fetched again here rather than
                // reusing the object from before the page switch.
                WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "Folder View");
                homePage.WaitUntilSpinnerGone();
                reportViewer = homePage.GetComponentByID<ReportViewerPart>("00614712-c614-4e46-91b8-61118e56033a");
                reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                
                // Selects rows 1, 3 and 5 again. These are the rows tagged earlier, so the dialog
                // shows "Main Flow" as a selected tag.
                GoToManageTagDialog(waitableDriver, driver, reportViewer);

                // Only the first close icon is found, so this step assumes "Main Flow" is the
                // first selected tag shown.
                var selectedTagCloseBTN = waitableDriver.GetElementByCssSelector(".compact-tag-container .selected-tag .CTVclose");
                FrameworkUnitTestAssertion.AssertNotNull(selectedTagCloseBTN, "Fail : Close icon does not appear on the added tag.");
                Actions action = new Actions(driver);
                // Moves the pointer onto the close icon with the Actions API before the native
                // click.
                action.MoveToElement(selectedTagCloseBTN).Build().Perform();
                selectedTagCloseBTN.Click();
                // Requires zero visible "Main Flow" selected tags in the compact container before
                // the dialog is confirmed.
                WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".compact-tag-container .selected-tag-name:contains(Main Flow):visible", 0, "Main Flow tag still visible on the compact tag after deleting it.");

                // The dialog is looked up afresh after the tag was removed, and the OK button is
                // then searched within it.
                manageTagDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Manage Tags 3/3");
                manageTagOKBTN = waitableDriver.GetElementByCssSelector(manageTagDialog,"#btOK");
                FrameworkUnitTestAssertion.AssertNotNull(manageTagOKBTN, "Fail : Manage tag ok button does not found on the manage tag dialog.");
                manageTagOKBTN.Click();

                WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "Tiles");
                WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");
                designerFilterTable = waitableDriver.GetElementByCssSelector(".DesignerFilterTable");
                FrameworkUnitTestAssertion.AssertNotNull(designerFilterTable, "Fail : Designer filter table not found on designer page.");
                // After removal, exactly one element may still match the "Main Flow" label id. A
                // count of 4 or 0 would both fail.
                WebElementHelper.CheckLengthOfTheElement(waitableDriver, "label[id^='Label_Main Flow_']", 1, "'Main Flow' filter still found on more then one entities after removing the tag from entities.");
            });
        }

        /// <summary>
        /// Precondition: the viewer is in grid mode with data loaded. The helper enables
        /// multi-select, picks rows 1, 3 and 5, and requires exactly 3 selected rows within 5
        /// seconds. It then goes through Group actions → Add (hover) → "Manage Tags 3/3" and checks
        /// that the dialog shows a compact tag container.
        /// </summary>
        private void GoToManageTagDialog(WebDriverWait waitableDriver, RemoteWebDriver driver, ReportViewerPart reportViewer) {
            reportViewer.ReportViewer.ReportHeader.EnableMultiSelectMode();
            // Checked before any row clicks, because the row multi-select icons are used right
            // after.
            FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.ReportHeader.IsMultiSelectModeEnabled, "Fail: MultiSelect Mode is not enabled on reportViewer, when clicked on multiselect icon.");
            reportViewer.ReportViewer.GridView.ClickOnMultiSelectIconFromRow(1);
            reportViewer.ReportViewer.GridView.ClickOnMultiSelectIconFromRow(3);
            reportViewer.ReportViewer.GridView.ClickOnMultiSelectIconFromRow(5);
            // If the count does not match, the message reports the selected-row count read again
            // at the moment of failure.
            FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.MatchSelectedRowCountWithWait(3, TimeSpan.FromSeconds(5)),
                    $"Fail: After multiselecting not getting expected row selection count expected '3', but geting '{reportViewer.ReportViewer.GridView.GetSelectedRowsCount()}'.");
            
            var groupActions = new GroupActions(driver);
            // The Group actions dialog must appear within 5 seconds after rows are selected. The
            // "Add" action only shows its sub-actions after the hover below.
            FrameworkUnitTestAssertion.Assert(groupActions.IsVisibleWithWait(5), "Fail:  Group Action dialog is not displayed after selecting multiple rows.");
            FrameworkUnitTestAssertion.Assert(groupActions.HasActionPresent("Add"), "Fail: Add action is not present on Group actions dialog .");
            groupActions.HoverOnAction("Add");
            FrameworkUnitTestAssertion.Assert(groupActions.HasSubActionPresent("Manage Tags 3/3"), "Fail: 'Manage Tags 3/3' sub action does not visible in the sub-action menu of Group actions dialog .");
            groupActions.ClickOnSubAction("Manage Tags 3/3");
            // Looks the dialog up by its title and confirms it holds a compact tag container
            // before returning to the caller.
            var manageTagDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Manage Tags 3/3");
            var cmpactTagView = waitableDriver.GetElementByCssSelector(manageTagDialog, ".compact-tag-container");
            FrameworkUnitTestAssertion.AssertNotNull(cmpactTagView, "Fail : Compact tag view does not visible ");
        }

        private void GoToDesignerPageFolder(WebDriverWait waitableDriver, RemoteWebDriver driver, string filterType) {
            
            HomePage homePage = new HomePage(driver, "a992c9f0-450e-11e6-b239-902b34b80ee3", "Tiles");
            // Navigates to Tiles and waits for the loading overlay, so the filter table lookup
            // runs against the loaded designer page.
            WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "Tiles");
            WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");
            var designerFilterTable = waitableDriver.GetElementByCssSelector(".DesignerFilterTable");
            FrameworkUnitTestAssertion.AssertNotNull(designerFilterTable, "Fail : Designer filter table not found on designer page.");

            //Hide the filter type dropdown.
            var dropdownArrowOnFilterTable = waitableDriver.GetElementByCssSelector("[id*=designerFilterByTypeToggleButton]");
            // The toggle is asserted to exist, but it is clicked only when displayed. A hidden
            // toggle is skipped instead of failing on the click.
            FrameworkUnitTestAssertion.AssertNotNull(dropdownArrowOnFilterTable, "Fail: Dropdown arrow on designer filter table does not found.");
            if (dropdownArrowOnFilterTable.Displayed) dropdownArrowOnFilterTable.Click();
            
            //Selecting the specified filter form on designer filter table.
            var filterFlow = waitableDriver.GetElementByCssSelector(string.Format("label[id^='Label_{0}_']", filterType));
            // The label id prefix "Label_<filterType>_" picks the filter. For example, "Report"
            // matches an id starting with "Label_Report_".
            FrameworkUnitTestAssertion.AssertNotNull(filterFlow, string.Format("Fail : '{0}' filter not found on designer filter table.", filterType));
            filterFlow.Click();
        }

        /// <summary>
        /// Method to wait till non filtered entity title disappears from the designer page.
        /// </summary>
        private void WaitTillNonFilteredEntityDisappear(WebDriverWait waitableDriver, string entityToDisappear, string expectedFilterEntityTitleBarText, string filterType)
        {

            #region Waiting till Non filtered entity become non visible 
            //Waiting till non filtered entity become non visible and until that give an timeout exception.
            var nonFilteredEntityTitle = waitableDriver.UntilWithoutTimeout(d => d is IJavaScriptExecutor executor ? (Convert.ToInt32(executor.ExecuteScript(string.Format("return $('tr.designerItemTitleBar:contains(\"{0}\"):visible').length", entityToDisappear))) == 0 ? "Designer items filter properly." : null) : null);

            #endregion 
            // The wait above yields a text only once no visible title bar contains
            // entityToDisappear. A null here means the filter did not hide it within the wait.
            FrameworkUnitTestAssertion.AssertNotNull(nonFilteredEntityTitle, string.Format("Fail : Designer items not filter properly. Non filter entity '{0}' still visible on designer page.", entityToDisappear));

            #region Getting filtered items titlebar text. 

            //Getting filtered enity titlebar text and assert if we get the expected entity titlebar.
            var filterEntityTitleBars = waitableDriver.UntilWithoutTimeout(d => (d as IJavaScriptExecutor)?.ExecuteScript(string.Format("return $('div.designerDetailsTextBar:contains(\"{1}\"):eq(0)').closest('tr').siblings('tr.designerItemTitleBar').find('.designerTitle')[0]", expectedFilterEntityTitleBarText, filterType)) as IWebElement);

            #endregion
            // The script finds the first details bar containing filterType, climbs to its table
            // row and takes the title element from a sibling title-bar row. Only filterType is put
            // into the selector, so the expected title is compared separately below.
            FrameworkUnitTestAssertion.AssertNotNull(filterEntityTitleBars, "Fail : First filter entity not found on designer page.");

            #region Asserting with expected filter entity titlebar text.
            // Reads the rendered text of the title element, which must equal the expected title
            // exactly, with no trimming or case folding.
            string filterEntityTitleBarText = filterEntityTitleBars.Text;
            // With FilterFlow, the first "Flow" item's title must be "AdvancedMaskedFlow". An
            // empty text fails even if the expected value were empty.
            FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(filterEntityTitleBarText) && filterEntityTitleBarText.Equals(expectedFilterEntityTitleBarText), string.Format("Fail : First filtered entity text does not matched. Expected is '{0}' and actual is '{1}'.", expectedFilterEntityTitleBarText, filterEntityTitleBarText));
            #endregion 
        }


        /// <summary>
        /// Method to Assert filtered designer item count with expected filter designer item count.
        /// </summary>
        private void AssertFilteredDesignerItemCount(RemoteWebDriver driver, string filterType, int expectedFilteredDesignerItemsCount) {

            #region Getting filtered designer item List.

            //Getting flows designer data. 
            int actualFilteredDesignerItemsCount = Convert.ToInt32(driver.ExecuteScript(string.Format("return $('div.designerDetailsTextBar:contains(\"{0}\")').length", filterType)));
            #endregion
            #region Assert with expected sorted designer item count.
            // The count comes from jQuery :contains, a case-sensitive substring match that
            // includes hidden elements. Any details text that contains filterType counts toward
            // the expected number.
            FrameworkUnitTestAssertion.Assert(actualFilteredDesignerItemsCount.Equals(expectedFilteredDesignerItemsCount), string.Format("Fail : Filtered designer item count does not matched. Expected is '{0}' and actual is '{1}'.", expectedFilteredDesignerItemsCount, actualFilteredDesignerItemsCount));
            #endregion 
        }

        /// <summary>
        /// Method to click on the sort by type dropdown list.
        /// </summary>
        private void ClickOnSortingType(WebDriverWait waitableDriver, string sortingType) {

            #region Clicking on the sorting dropdown arrow to open sorting list.

            //Getting and clicking on the sorting dropdown to get sort type.
            var folderViewerDropdown = waitableDriver.GetElementByCssSelector("div.designerFolderViewerDropDown");
            // The dropdown container is only checked for existence. The arrow below is searched
            // across the whole page, not inside it.
            FrameworkUnitTestAssertion.AssertNotNull(folderViewerDropdown, "Fail : Designer folder viewer dropdown element not found on designer page.");
            // Clicking this arrow opens the "Sort By" list. The list lookup that follows relies on
            // :visible to confirm it opened.
            var dropdownArrowForSortType = waitableDriver.GetElementByCssSelector("div.common-dropdown-Arrow");
            FrameworkUnitTestAssertion.AssertNotNull(dropdownArrowForSortType, "Fail : Dropdown arrow on dropdown element not found.");
            dropdownArrowForSortType.Click();
            #endregion
            
            #region Clicking on the specified sorting type.

            //Getting dropdown item list and assert that we got it.
            var designerItemSortTypeDropdownList = waitableDriver.GetElementByCssSelector("div.viewPicker-list:visible");
            // Waiting for the visible list before the item lookup means the item is chosen from
            // the opened list rather than a hidden copy.
            FrameworkUnitTestAssertion.AssertNotNull(designerItemSortTypeDropdownList, "Fail : Dropdown list not found after clicked on dropdown arrow.");
            #endregion 
            
            #region Clicking on the sorting type element.

            //Clicking on the sorting type element.
            var designerItemSortByTypeElement = waitableDriver.GetElementByCssSelector(string.Format("div.viewPicker-list:visible li[itemvalue='{0}']", sortingType));
            // The option is matched by its itemvalue attribute. SortByType passes "Type", which
            // selects li[itemvalue='Type'].
            FrameworkUnitTestAssertion.AssertNotNull(designerItemSortByTypeElement, string.Format("Fail : Sorting type '{0}' not found in 'Sort By' dropdowm list.", sortingType));
            // The click starts the re-sort. Callers have to wait for the new order themselves, as
            // SortByType does.
            designerItemSortByTypeElement.Click();

            #endregion 
        }


        /// <summary>
        /// Method to filter form entity and report entity.
        /// </summary>
        private void FilterFormAndReportEntity(WebDriverWait waitableDriver, RemoteWebDriver driver) {

            #region Selecting 'form entity and assert.'
            //Selecting 'form entity and assert.'
            GoToDesignerPageFolder(waitableDriver, driver, "Form");

            //Waiting till non filtered entity disappears from designer page.    
            WaitTillNonFilteredEntityDisappear(waitableDriver, "AdvancedMaskedFlow", "Advanced Masked Form", "Form");

            //Getting filtered designer item count and assert with expected count.
            AssertFilteredDesignerItemCount(driver, "Form", 3);
            #endregion
            #region Also selecting 'report entity' in the designer filter table and assert.

            // Counted before the Report filter is added. The total below adds this form count to
            // the report count read afterwards.
            int formFilteredDesignerItemsCount = Convert.ToInt32(driver.ExecuteScript(string.Format("return $('div.designerDetailsTextBar:contains(\"Form\")').length")));

            //Getting and clicking on the view dropdown arrow on designer filter table to show additional filter.
            var dropdownArrowOnFilterTable = waitableDriver.GetElementByCssSelector("[id*=designerFilterByTypeToggleButton]");
            // Same guard as in GoToDesignerPageFolder: the toggle is clicked only if shown, but
            // here it is not asserted to exist first.
            if (dropdownArrowOnFilterTable.Displayed) dropdownArrowOnFilterTable.Click();

            //Selecting report filter on the designer page filter table.
            var filterReportEntity = waitableDriver.GetElementByCssSelector(string.Format("label[id^='Label_Report_']"));
            // Clicking the Report label adds it to the active Form filter. The later count assumes
            // both types are shown together.
            FrameworkUnitTestAssertion.AssertNotNull(filterReportEntity, string.Format("Fail : '{0}' filter not found on designer filter table.", "Report"));
            filterReportEntity.Click();

            //Waiting till at least one 'report' designer item become visible and get that report title designer element.
            var formAndReportEntityTitle = waitableDriver.GetElementByCssSelector("tr.designerItemTitleBar:contains('Account Group Data Report'):visible");
            // A visible "Account Group Data Report" title bar shows that report items have
            // appeared before they are counted.
            FrameworkUnitTestAssertion.AssertNotNull(formAndReportEntityTitle, "Fail : Report entity not filtered after cliked on report filter type.");

            //After filtering form and report entity getting filtered designer item count and asserting that we got the expected entity count.
            int reportFilteredDesignerItemCount = Convert.ToInt32(driver.ExecuteScript(string.Format("return $('div.designerDetailsTextBar:contains(\"Report\")').length")));
            // With the expected data, 3 forms plus 3 reports gives 6. A wrong split such as 4 + 2
            // would also pass, since only the sum is checked.
            int totalFilteredEntityCount = formFilteredDesignerItemsCount + reportFilteredDesignerItemCount;
            // SortByType depends on this exact mix of 3 forms followed by 3 reports for its
            // index-based check.
            FrameworkUnitTestAssertion.Assert(totalFilteredEntityCount.Equals(6), string.Format("Fail : Total filtered entity count does not matched. Expected count is '6' and actual is '{0}'.", totalFilteredEntityCount));

            #endregion
        }

        /// <summary>
        /// Method to wait till designer items sort by specified type.
        /// </summary>
        private void WaitTillDesignerItemSortBySpecifiedType(WebDriverWait waitableDriver, string entityType) {

            #region Waiting till designer items sort by specified type.

            //Waiting till first designer item get sort by the specified entity type.
            var reportTypeDesignerItem = waitableDriver.UntilWithoutTimeout(d => d is IJavaScriptExecutor executor ? (Convert.ToString(executor.ExecuteScript(string.Format("return $('div.designerDetailsTextBar:eq(0)').text()"))) == entityType ? null : "Designer items sorted properly.") : null);

            #endregion 
            // The lambda succeeds once the first details bar's whole text is not exactly
            // entityType. With "Report" it passes as soon as the first item's text differs from
            // "Report", including surrounding whitespace.
            FrameworkUnitTestAssertion.AssertNotNull(reportTypeDesignerItem, string.Format("Fail : Designer items not sorted properly."));
        }


        /// <summary>
        /// Method to assert that designer items are sorted properly by specified type.
        /// </summary>
        private void AssertSortedDesignerItemsByType(WebDriverWait waitableDriver, RemoteWebDriver driver) {

            #region Getting designer items container and designer item list.

            //Getting designer item container and asserting that we got it.
            var designerItemContainer = waitableDriver.GetElementByCssSelector("div[id^='DesignerItem_']");
            // Only the first element whose id starts with "DesignerItem_" is used as the container
            // for collecting details bars.
            FrameworkUnitTestAssertion.AssertNotNull(designerItemContainer, "Fail : Designer items container not found on designer page.");

            //Getting designer items.
            var designerItems = new List<IWebElement>(designerItemContainer.FindElements(By.CssSelector("div.designerDetailsTextBar")));

            #endregion 

            #region Checking designer items sorted properly by type or not.

            //Asserting each designer item respectively and assert designer item is of specific type or not.
            string entityType = String.Empty;
            // Each item's position comes from IndexOf on the collected list, and that position
            // decides the expected type.
            foreach (var designerItem in designerItems) {
                // Indexes 0–2 are expected to be "Form" and 3 onward "Report". For example, index
                // 3 gives "Report" and index 2 gives "Form".
                if (designerItems.IndexOf(designerItem) > 2) {
                    entityType = "Report";
                } else {
                    entityType = "Form";
                }
                // The text is read again through jQuery at the same index, with runs of two or
                // more whitespace characters removed so spacing from the markup does not split the
                // type word.
                var text = driver.ExecuteScript(string.Format("return $('div[id^=DesignerItem_] div.designerDetailsTextBar:eq({0})').text().replace(/\\s\\s+/g, '')", designerItems.IndexOf(designerItem))) as string;

                // Passes when the expected type appears anywhere in the text, ignoring case. An
                // empty text always fails.
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(text) && (text.IndexOf(entityType, StringComparison.OrdinalIgnoreCase) != -1), string.Format("Fail : Designer items not sorted properly. Designer item at index '{0}' is of not '{1}' entity type. It is of type '{2}'.", designerItems.IndexOf(designerItem), entityType, text));
            }
            #endregion 
        }


        /// <summary>
        /// Method to assert that designer items are sorted properly by name.
        /// </summary>
        private void AssertSortedDesignerItemByName(WebDriverWait waitableDriver, RemoteWebDriver driver, string[] expectedTitleArray) {

            #region Getting designer items container and designer item title element list.

            //Getting designer item container and asserting that we got it.
            var designerItemContainer = waitableDriver.GetElementByCssSelector("div[id^='DesignerItem_']");
            // Titles are collected from this first "DesignerItem_" container only.
            FrameworkUnitTestAssertion.AssertNotNull(designerItemContainer, "Fail : Designer items container not found on designer page.");

            //Getting designer item title element list.
            var designerItemTitleElements = new List<IWebElement>(designerItemContainer.FindElements(By.CssSelector("div.designerTitle")));
            #endregion

            #region Checking designer items sorted properly by title or not.

            //Getting title innerText from designer item title element and adding in title string list.
            List<string> actualDesignerItemTitle = new List<string>();
            // The order follows FindElements document order, which is the order shown on the page.
            foreach (var designerItemTitleElement in designerItemTitleElements) {
                // textContent includes hidden text. CRLF pairs are removed and the ends trimmed,
                // but inner spaces are kept, so titles must match the expected strings character
                // for character.
                actualDesignerItemTitle.Add(designerItemTitleElement.GetAttribute("textContent").Replace("\r\n","").Trim());
            }

            //Getting array of actual designer item titles.
            string[] actualDesignerItemTitleArray = actualDesignerItemTitle.ToArray();

            //Asserting the expected and actual designer item title array that titles are sorted properly.
            bool assertResult = Enumerable.SequenceEqual(actualDesignerItemTitleArray, expectedTitleArray);
            // The arrays must have the same length and equal titles at each index. For example,
            // swapping "PagingReport" and "Simple Account Report" fails the check.
            FrameworkUnitTestAssertion.Assert(assertResult, $"Fail : Designer items are not sorted properly by name.");

            #endregion 
        }

    }
}
